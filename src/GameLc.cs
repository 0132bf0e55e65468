/// <summary>
/// The steps of a game, as GameManager records them.
/// </summary>
public enum GameStateLc { MENU, GAMEPLAY, PAUSE, GAMEOVER, EXIT, MORE };

/// <summary>
/// Written by GameManager's SetGameState and SetPackage.
/// </summary>
public class GameLc {
    public static GameStateLc gameState;
    public static string packageName;
}
