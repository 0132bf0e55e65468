/*
 * Holds one static instance whose AddCoins does nothing unless a subclass overrides it.
 */
using UnityEngine;

public class GameInterface {
    public static GameInterface gameInterface = null;

    public void SetInterface(GameInterface instance) {
        gameInterface = instance;
    }
    public virtual void AddCoins(int coins)
    {
    }


}
