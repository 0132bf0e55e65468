/*
 * Checks the facade through the logged output of the stubbed networks and the shared static flags.
 * Each test gets a fresh instance whose constructor redirects the console, resets the readiness
 * and resume flags, and wakes the ad hub again. Log() drains the captured text, so each assertion
 * sees only what was logged since the previous call.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static GameStateLc;

public class Tests {
    /// <summary>
    /// Debug.Log output lands here, as the asserts on its text show.
    /// </summary>
    StringWriter log = new StringWriter();

    public class Coins : GameInterface {
        public int total;
        public override void AddCoins(int coins) { total += coins; }
    }

    public Tests()
    {
        Console.SetOut(log);
        // These flags are static and shared across tests, so each test starts from all networks
        // ready.
        ChartboostAds.chartboostAds.ready = UnityAds.unityads.ready = AdsFromResume.bShowAdsFromResume = true;
        new Ads().SendMessage("Awake");
    }

    string Log()
    {
        var s = log.ToString();
        // Clearing makes the next Log() return only newer output.
        log.GetStringBuilder().Clear();
        return s;
    }

    [Fact]
    public void EachStepRecordsItsState()
    {
        // Each step gets a null callback, which checks that no callback is needed.
        foreach (var (step, state) in new (Action<Action>, GameStateLc)[] { (GameManager.LoadGame, GAMEPLAY),
            (GameManager.GamePause, PAUSE), (GameManager.GameOver, GAMEOVER), (GameManager.ExitGame, EXIT), (GameManager.MoreGame, MORE) })
        {
            step(null);
            Assert.Equal(state, GameLc.gameState);
        }
        bool ran = false;
        GameManager.BackMenu(() => ran = true);
        Assert.True(ran && GameLc.gameState == MENU);
    }

    [Fact]
    public void FullScreenAdsAndBanner()
    {
        int ran = 0;
        GameManager.LoadGame(() => ran++);
        Assert.Contains("Chartboost shown: True", Log());
        Assert.False(AdmobAdsI.admobAds.bannerShown);
        AdsManager.ShowBanner();
        Assert.True(AdmobAdsI.admobAds.bannerShown);
        // With Chartboost not ready, the full-screen ad falls through to Unity Ads.
        ChartboostAds.chartboostAds.ready = false;
        GameManager.GamePause(null);
        Assert.Contains("UnityAds shown: True", Log());
        UnityAds.unityads.ready = false;
        AdsFromResume.bShowAdsFromResume = true;
        // With no network ready, no ad is shown and the resume flag stays set, yet the callback
        // still runs: ran reaches 2.
        GameManager.GameOver(() => ran++);
        Assert.True(ran == 2 && AdsFromResume.bShowAdsFromResume);
    }

    [Fact]
    public void FreeCoinsGoToTheLastInterface()
    {
        Coins first = new Coins(), last = new Coins();
        first.SetInterface(first);
        // Only last should receive coins.
        first.SetInterface(last);
        GameManager.GetFreeCoint();
        UnityAds.unityads.ready = false;
        Assert.False(AdsManager.HasRewardAds());
        // The reward callback runs only when ready, so this adds nothing: the totals are 0 and
        // 100.
        GameManager.GetFreeCoint();
        Assert.Equal((0, Ads.ads.rewardCoins), (first.total, last.total));
    }

    [Fact]
    public void ResumeShowsAdOnlyWhenDue()
    {
        var resume = new AdsFromResume();
        // Backdating preTime makes the resume count as due.
        AdsFromResume.preTime = Time.time - 3;
        resume.SendMessage("OnApplicationPause", false);
        Assert.Contains("AdMob loaded", Log());
        // Log was cleared just above, so the regex begins with this resume, which logs nothing
        // else.
        resume.SendMessage("OnApplicationPause", false);
        GameManager.GameOver(null);
        AdsFromResume.preTime = Time.time - 3;
        // GameOver's ad cleared the flag, so this resume only logs itself and sets the flag back
        // to true.
        resume.SendMessage("OnApplicationPause", false);
        Assert.Matches("^OnApplicationPauseFalse\\s+Lc\\+\\+GameOver\\s+Chartboost shown: True\\s+OnApplicationPauseFalse\\s+$", Log());
        Assert.True(AdsFromResume.bShowAdsFromResume);
    }

    [Fact]
    public void PlatformCalls()
    {
        Application.identifier = "a";
        GameManager.SetPackage("b");
        Assert.False(GameManager.CheckPackage());
        GameManager.SetPackage("a");
        Assert.True(GameManager.CheckPackage());
        GameManager.RateGame();
        GameManager.OpenDownload("c");
        GameManager.ShowLeaderboardsRequested(7, 2);
        GameManager.ShowAchievementsRequested(1, 2, 3, 4);
        GameManager.SetbUnityRank(true);
        GameManager.ShowLeaderboardsRequested(7, 2);
        // One regex fixes the order: store links for a, then c, two activity calls, then the
        // Social calls once bUnityRank is true.
        Assert.Matches("details\\?id=a\\s.+details\\?id=c\\s.+Requested 7 2\\s.+Requested 1 2 3 4\\s+ReportScore 7 2\\s+ShowLeaderboardUI", Log());
    }
}
