/*
 * Logs two PlayerPrefs integers at startup, keyed by this object's name with and without a suffix.
 */
using UnityEngine;

public class CashManager : MonoBehaviour {
    public GameObject Unlocking_Image;
    

        
	// Use this for initialization
	void Start () {
        



        Debug.Log("ok_" + PlayerPrefs.GetInt(this.gameObject.name + "__Text_Cash"));
        Debug.Log("ok" + PlayerPrefs.GetInt(this.gameObject.name));


    }




}
