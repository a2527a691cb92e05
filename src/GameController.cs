/*
 * Shows the level-failed dialogue whenever LevelFailed is called.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public GameObject LevelFailed_Dialogue;

    public void LevelFailed()
    {
        LevelFailed_Dialogue.SetActive(true);
    }
}
