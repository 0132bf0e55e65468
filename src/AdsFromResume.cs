/*
 * Shows an interstitial ad when the app resumes from pause, at most once per two seconds. A random
 * pick of 0 or 1 chooses which network to try first; if that one's show call returns false, the
 * other is tried. Admob is then asked to load. The static preTime and bShowAdsFromResume are
 * shared across instances and gate each resume.
 */
using UnityEngine;

public class AdsFromResume : MonoBehaviour {
    public static bool bShowAdsFromResume = true;
    public static float preTime;
    string msg = string.Empty;

    public void showAllAds2()
    {

        preTime = Time.time;

        int index = UnityEngine.Random.Range(0, 2);
        switch (index)
        {
            case 0:
                if (!ChartboostAds.chartboostAds.showChartboost())
                {
                    UnityAds.unityads.ShowAds();
                };
                break;

            case 1:
                if (!UnityAds.unityads.ShowAds())
                {
                    ChartboostAds.chartboostAds.showChartboost();
                };
                break;
            default:
                if (!UnityAds.unityads.ShowAds())
                {
                    ChartboostAds.chartboostAds.showChartboost();
                };
                break;
        };


        AdmobAdsI.admobAds.loadAdmob();



        
    }

    public void showAllAdsFromFocus2()
    {
        // A resume is skipped if under 2 seconds have passed since preTime (e.g. preTime 10.0,
        // resume at 11.5) or if the flag was cleared; a skip re-arms the flag, so clearing it
        // suppresses only the next resume.
        if ((Time.time - preTime) >= 2 && bShowAdsFromResume)
        {
            preTime = Time.time;
            showAllAds2();
            AdmobAdsI.bShowAdmobIng = false;
        }
        else
        {
            bShowAdsFromResume = true;
        };

    }

    /// <summary>
    /// Unity passes false when the app resumes, and nothing runs until Ads.ads exists.
    /// </summary>
    void OnApplicationPause(bool b)
    {
        if (b == false && Ads.ads != null)
        {
            showAllAdsFromFocus2();
        };
        Debug.Log("OnApplicationPause" + b);

    }

   
}
