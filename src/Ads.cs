using System;
using UnityEngine;

/// <summary>
/// The scene's ad hub: interstitials, the AdMob banner and rewarded videos.
/// </summary>
public class Ads : MonoBehaviour {
    public static Ads ads;
    public int rewardCoins = 100;

    void Awake()
    {
        ads = this;
    }

    /// <summary>
    /// Chartboost first, Unity Ads when it had none; a shown ad spares the resume after it.
    /// </summary>
    public void showFullScreenAds(Action action)
    {
        if (ChartboostAds.chartboostAds.showChartboost() || UnityAds.unityads.ShowAds())
        {
            AdsFromResume.bShowAdsFromResume = false;
        };
        if (action != null)
        {
            action();
        };
    }
    public void displayBanner()
    {
        AdmobAdsI.admobAds.ShowBanner(true);
    }
    public void hideBanner()
    {
        AdmobAdsI.admobAds.ShowBanner(false);
    }
    public bool HasRewardAds()
    {
        return UnityAds.unityads.ready;
    }
    public void ShowRewordAds()
    {
        UnityAds.unityads.ShowRewardAds(() =>
        {
            AdsFromResume.bShowAdsFromResume = false;
            GameInterface.gameInterface.AddCoins(rewardCoins);
        });
    }
}
