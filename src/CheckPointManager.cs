/*
 * A trigger volume that reacts only to an object named "FPS Player". It can start its animated
 * children walking after a delay, can fail the level through the GameController located in Start,
 * or both.
 */
using UnityEngine;
using System.Collections;

public class CheckPointManager : MonoBehaviour
{
    public bool is_Start_Move_Childs;
    public float Run_Delay_Time;
    public bool is_Destroy_Childs;
    public bool is_Way_End;
    GameController game_;
    // Use this for initialization
    void Start()
    {
        game_ = FindObjectOfType<GameController>();

    }

    void OnTriggerEnter(Collider cols)
    {
        if (cols.gameObject.name.Equals("FPS Player"))
        {
            if (is_Start_Move_Childs)
            {
                StartCoroutine(delay_In_Walk());
                

            }
        }
        if (cols.gameObject.name.Equals("FPS Player"))
        {
            if (is_Way_End)
            {
                game_.LevelFailed();

            }
        }
    }
    IEnumerator delay_In_Walk()
    {
        yield return new WaitForSeconds(Run_Delay_Time);

        // After Run_Delay_Time seconds, each direct child with an Animator switches from idle to
        // walk and gets its SimpleNavMove enabled, while children without an Animator stay as they
        // are.
        foreach (Transform child in transform)
        {
            if (child != null)
            {
                if (child.gameObject.GetComponent<Animator>())
                {
                    child.gameObject.GetComponent<Animator>().SetBool("idle", false);
                    child.gameObject.GetComponent<Animator>().SetBool("walk", true);
                    child.gameObject.GetComponent<SimpleNavMove>().enabled = true;

                }


            }

        }
    }
}
