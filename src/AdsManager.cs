/*
 * Static facade that forwards banner, full-screen and reward-ad requests to the Ads.ads instance,
 * which must be assigned before any call.
 */
using System;

public class AdsManager
{
    public static bool bFirstFullAds = true;
    public static void ShowFullAds(Action action)
    {
        Ads.ads.showFullScreenAds(action);
    }
    public static void HideBanner()
    {
        Ads.ads.hideBanner();
    }
    public static void ShowBanner()
    {
        Ads.ads.displayBanner();
    }

    public static bool HasRewardAds()
    {
        return Ads.ads.HasRewardAds();
    }
    public static void GetFreeCoins()
    {
        Ads.ads.ShowRewordAds();
    }

}
