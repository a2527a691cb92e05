using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System;


public class CarSelectionScript1 : MonoBehaviour
{
    public AudioClip clickSound;
    public GameObject[] CarSelectionCamra;
    int CurrentcarIndex=0;
    public GameObject Loading_image;
    public GameObject ObjectiveDialogue, MainCanves;
    public GameObject Btn1, Btn2, Dailouge,Dialouge2;
    public GameObject LockDialogues_Btn;

	void Awake ()//Awake is called before Start() or any of the other functions.
	{

		Time.timeScale = 1;


		#if UNITY_EDITOR || UNITY_ANDROID || UNITY_IOS || UNITY_WINDOWS_PHONE
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {

			AdNetwork.PreLoad_AdMobInterstitial ();
		}
		#endif
	}
    void Start()
    {
        Time.timeScale = 1;
    }

	public void Next_SwitchCar () {
       
		
		CurrentcarIndex++;



		if(CurrentcarIndex<CarSelectionCamra.Length){
			CarSelectionCamra[CurrentcarIndex].gameObject.SetActive(true);
			CarSelectionCamra[CurrentcarIndex-1].gameObject.SetActive(false);
            Dailouge.SetActive(false);
            Dialouge2.SetActive(false);
            LockDialogues_Btn.SetActive(false);

        }
		else{
			for(int i=0;i<CarSelectionCamra.Length;i++){
				CarSelectionCamra[i].gameObject.SetActive(false);
			}
			CurrentcarIndex=0;
			CarSelectionCamra[CurrentcarIndex].gameObject.SetActive(true);

               
            

            Dailouge.SetActive(false);
            Dialouge2.SetActive(false);
            LockDialogues_Btn.SetActive(false);
            
        }
        Debug.Log("naaaaaa"+CarSelectionCamra[CurrentcarIndex].gameObject.name);


    }

	public void Previous_SwitchCar(){
		if(CurrentcarIndex>0){
			CurrentcarIndex--;
			CarSelectionCamra[CurrentcarIndex].gameObject.SetActive(true);
			CarSelectionCamra[CurrentcarIndex+1].gameObject.SetActive(false);
			Debug.Log("jhghjk"+CurrentcarIndex);

          
            Dailouge.SetActive(false);
            Dialouge2.SetActive(false);
            LockDialogues_Btn.SetActive(false);
       
        }

	}

	public void Play_Btn_Selection(){

        PlayerPrefs.SetString("SelectedCArs", CarSelectionCamra[CurrentcarIndex].gameObject.name);
        PlayerPrefs.Save();
        Debug.Log("naaaaaa" + CarSelectionCamra[CurrentcarIndex].gameObject.name);
        CarSelectionCamra[CurrentcarIndex].SetActive(false);
        Loading_image.SetActive(true);
        StartCoroutine(DelayForAdd());
    }

    IEnumerator DelayForAdd()
    {
        yield return new WaitForSeconds(0.5f);

        #if UNITY_EDITOR || UNITY_ANDROID || UNITY_IOS || UNITY_WINDOWS_PHONE
            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {

            AdNetwork.showAdMobInterstitial();
            }
        #endif


        SceneManager.LoadScene("LevelSelection2");
    }

	public void Goes_Free_Mode(){

		Application.LoadLevel ("FreeMode");
		Loading_image.SetActive (true);
	}

	public void Goes_Career_Mode(){

		Application.LoadLevel ("SceneChooseScreen");
		Loading_image.SetActive (true);
	}



    public void LockDialogue_Btn(){


        if(CurrentcarIndex==1){

     if (PlayerPrefs.GetString("Comp_Lock").Equals("Comp_Azad"))
          
            {
              
            
            }
            else
            {
                Dailouge.SetActive(true);


            }


            

        }



        if (CurrentcarIndex == 2)
        {

            if (PlayerPrefs.GetString("Carotourus_Lock").Equals("carotourus_azad"))

            {


            }
            else
            {

                Dialouge2.SetActive(true);


            }



        }





    }


    public void Cancel_Btn() 
    {


        Dailouge.SetActive(false);
        Dialouge2.SetActive(false);
    }


  
}
