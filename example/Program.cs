/*
 * Runs one scripted session through the game's calls. It registers a coin receiver and wakes the
 * ad hub, then moves from play to pause, game over and back to the menu, with a banner, a resume
 * ad, a reward and platform calls in between.
 */
using UnityEngine;

// The engine's part: the phone's installed package (not the game's, so CheckPackage is false).
Application.identifier = "com.example.installed";
var coins = new Coins();
// The argument becomes the coin receiver; the tests expect the last one set to win.
coins.SetInterface(coins);
// Ads.ads is set only in Awake, so this must run before any ad call.
new Ads().SendMessage("Awake");

GameManager.SetPackage("com.example.game");
GameManager.GameStart();
AdsManager.ShowBanner();
GameManager.LoadGame(() => Debug.Log("playing"));
new AdsFromResume().SendMessage("OnApplicationPause", false);
GameManager.GamePause(() => Debug.Log("paused"));
GameManager.GameOver(() => Debug.Log("over"));
// True only while Unity Ads is ready.
if (AdsManager.HasRewardAds())
{
    GameManager.GetFreeCoint();
};
GameManager.BackMenu(() => Debug.Log("at the menu"));
Debug.Log("CheckPackage " + GameManager.CheckPackage());
GameManager.RateGame();
GameManager.ShowLeaderboardsRequested(12, 1);

public class Coins : GameInterface {
    public override void AddCoins(int coins)
    {
        Debug.Log("coins " + coins);
    }
}
