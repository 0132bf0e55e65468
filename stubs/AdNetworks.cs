// Stand-ins for the Chartboost, Unity Ads and AdMob networks: they log what they would show.
using System;
using UnityEngine;

public class ChartboostAds {
    public static ChartboostAds chartboostAds = new ChartboostAds();
    public bool ready = true;
    public bool showChartboost() { Debug.Log("Chartboost shown: " + ready); return ready; }
};

public class UnityAds {
    public static UnityAds unityads = new UnityAds();
    public bool ready = true;
    public bool ShowAds() { Debug.Log("UnityAds shown: " + ready); return ready; }
    public void ShowRewardAds(Action finished)
    {
        Debug.Log("UnityAds reward shown: " + ready);
        if (ready)
        {
            finished();
        };
    }
};

public class AdmobAdsI {
    public static AdmobAdsI admobAds = new AdmobAdsI();
    public static bool bShowAdmobIng;
    public bool bannerShown;
    public void loadAdmob() { Debug.Log("AdMob loaded"); }
    public void ShowBanner(bool show) { bannerShown = show; Debug.Log("AdMob banner: " + show); }
};
