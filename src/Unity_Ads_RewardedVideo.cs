/*
 * Shows a Unity rewarded video ad on request and reports the outcome to a CurrentCash component.
 * It calls Rewarding_Player(false) when no ad is ready, and Rewarding_Player(true) only after an
 * ad finishes. Skipped or failed ads are only logged.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Unity_Ads_RewardedVideo : MonoBehaviour
{
	public CurrentCash rewarding_Object;

    void Start()
    {

    }

    public void Show_RewardedVideo_Unity()
    {
		Debug.Log ("showCal");
		ShowOptions options = new ShowOptions();
		// The result arrives through this callback after the ad closes, not when Show returns.
		options.resultCallback = AdCallbackhandler;
		
		if(Advertisement.IsReady())
		{
			Advertisement.Show("rewardedVideo", options);
		}
		else
		{
			rewarding_Object.Rewarding_Player (false);

			Debug.Log ("no vid--not ready yet");
		}
    }

    public void AdCallbackhandler(ShowResult result)
    {
		Debug.Log ("callback");
        switch (result)
        {
            case ShowResult.Finished:
				Debug.Log("Ad Finished. Rewarding player...");
				// Unity object truth test: false if the field is unassigned or the object was
				// destroyed.
				if(rewarding_Object)
				{
					rewarding_Object.Rewarding_Player (true);
				}
                break;
            case ShowResult.Skipped:
                Debug.Log("Ad skipped. Son, I am dissapointed in you");
                break;
            case ShowResult.Failed:
                Debug.Log("I swear this has never happened to me before");
                break;
        }
    }
}
