// Stand-in for the ad network SDK: shows no ads, prints what it would show.
using System;
using UnityEngine;

public static class AdNetwork
{
    public static void ShowInterstitial()
    {
        Console.WriteLine("interstitial ad shown");
    }

    public static void ShowRewardedVideo(ADCallback callback)
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            callback.onVideoFailed(0);
            return;
        }
        callback.onVideoShow(0);
        callback.onVideoComplete(0);
        callback.onVideoClose(0);
    }
}
