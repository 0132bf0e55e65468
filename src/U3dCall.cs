/*
 * Wraps the game's platform calls. Package checks and store links use the name kept in
 * GameLc.packageName. Leaderboards go either to Unity's Social API or, like achievements and
 * sharing, to a same-named method on the current Android activity.
 */
using UnityEngine;

/// <summary>
/// The game's calls to the platform.
/// </summary>
public class U3dCall {
    public static bool CheckPackage()
    {
        // False when SetPackage was never called or named another package.
        return Application.identifier == GameLc.packageName;
    }
    public static void RateGame()
    {
        OpenDownload(GameLc.packageName);
    }
    public static void ShareOther()
    {
        CallActivity("ShareOther");
    }
    public static void OpenDownload(string pName)
    {
        // The market scheme opens the store page; RateGame aims it at the game's own package.
        Application.OpenURL("market://details?id=" + pName);
    }
    public static void ShowLeaderboardsRequested(int maxlevel, int type)
    {
        // GameManager.bUnityRank picks the path: maxlevel is reported as the score, on the board
        // whose id is type as text.
        if (GameManager.bUnityRank)
        {
            Social.ReportScore(maxlevel, type.ToString(), success => { });
            Social.ShowLeaderboardUI();
        }
        else
        {
            CallActivity("ShowLeaderboardsRequested", maxlevel, type);
        };
    }
    public static void ShowAchievementsRequested(int cv1, int cv2, int cv3, int cv4)
    {
        CallActivity("ShowAchievementsRequested", cv1, cv2, cv3, cv4);
    }
    static void CallActivity(string name, params object[] args)
    {
        // The arguments are passed through to the Java method unchanged.
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call(name, args);
    }
}
