// A plain stand-in for the AdMob interstitial network: it only logs.
using UnityEngine;

public static class AdNetwork
{
    static bool loaded;

    public static void PreLoad_AdMobInterstitial()
    {
        loaded = true;
        Debug.Log("AdMob interstitial loaded");
    }

    public static void showAdMobInterstitial()
    {
        Debug.Log(loaded ? "AdMob interstitial shown" : "No AdMob interstitial loaded");
    }
}
