/*
 * When a reward is given, adds Reward_Cash to a saved total keyed by the object's name; otherwise
 * it only logs.
 */
using UnityEngine;

public class CurrentCash : MonoBehaviour
{
    public int Reward_Cash = 100;

    public void Rewarding_Player(bool is_Rewarded)
    {
        if (is_Rewarded)
        {
            string key = gameObject.name + "__Text_Cash";
            // An unset key reads as 0.
            PlayerPrefs.SetInt(key, PlayerPrefs.GetInt(key) + Reward_Cash);
            PlayerPrefs.Save();
            Debug.Log("Cash: " + PlayerPrefs.GetInt(key));
        }
        else
        {
            Debug.Log("No reward given");
        }
    }
}
