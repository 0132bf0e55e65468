/*
 * Static entry points for game flow. Each transition writes a GameStateLc to GameLc.gameState and
 * logs it. LoadGame, GamePause, GameOver, ExitGame and MoreGame then show a full-screen ad and
 * hand it the caller's continuation action. The remaining platform features forward directly to
 * U3dCall.
 */
using System;
using UnityEngine;

public class GameManager
{
    public static bool bUnityRank = false;
    public static void SetbUnityRank(bool bur)
    {
        bUnityRank = bur;
    }
    public static void SetGameState(GameStateLc gs)
    {
        GameLc.gameState = gs;
    }
    public static void SetPackage(string pn)
    {
        GameLc.packageName = pn;
    }
    public static bool CheckPackage()
    {
        return U3dCall.CheckPackage();
    }
    public static void RateGame()
    {
        U3dCall.RateGame();
    }
    public static void ShareOther()
    {
        U3dCall.ShareOther();
    }
    public static void OpenDownload(string pName)
    {
        U3dCall.OpenDownload(pName);
    }
    public static void ShowLeaderboardsRequested(int maxlevel, int type)
    {
        U3dCall.ShowLeaderboardsRequested(maxlevel, type);
    }
    public static void ShowAchievementsRequested(int cv1, int cv2, int cv3, int cv4)
    {
        U3dCall.ShowAchievementsRequested(cv1, cv2, cv3, cv4);
    }
    /// <summary>
    /// Entering the menu at startup sets the state without showing any ad.
    /// </summary>
    public static void GameStart()
    {
        SetGameState(GameStateLc.MENU);
        Debug.Log("Lc++GameStart");
    }
    /// <summary>
    /// The state is set before the ad is requested, so ad code that reads GameLc.gameState sees
    /// GAMEPLAY. The banner is hidden after the full-screen request.
    /// </summary>
    public static void LoadGame(Action action)
    {
        SetGameState(GameStateLc.GAMEPLAY);
        Debug.Log("Lc++LoadGame");
        AdsManager.ShowFullAds(action);
        AdsManager.HideBanner();
      
    }
    public static void GamePause(Action action)
    {
        SetGameState(GameStateLc.PAUSE);
        Debug.Log("Lc++GamePause");
        AdsManager.ShowFullAds(action);

    }
    public static void GameOver(Action action)
    {
        SetGameState(GameStateLc.GAMEOVER);
        Debug.Log("Lc++GameOver");
        AdsManager.ShowFullAds(action);
    }
    /// <summary>
    /// Unlike the other transitions, no ad is shown here: the action runs at once, so a null action
    /// throws.
    /// </summary>
    public static void BackMenu(Action action)
    {
        SetGameState(GameStateLc.MENU);
        Debug.Log("Lc++ExitMenu");
        action();

    }
    public static void ExitGame(Action action)
    {
        SetGameState(GameStateLc.EXIT);
        Debug.Log("Lc++ExitGame");
        AdsManager.ShowFullAds(action);
    }
    public static void MoreGame(Action action)
    {
        SetGameState(GameStateLc.MORE);
        Debug.Log("Lc++MoreGame");
        AdsManager.ShowFullAds(action);
    }


    /// <summary>
    /// Requests a reward ad through AdsManager.
    /// </summary>
    public static void GetFreeCoint()
    {
        Debug.Log("Lc++GetFreeCoint");
        AdsManager.GetFreeCoins();     
    }
}
