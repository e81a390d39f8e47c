/*
 * Keeps a static handle to the last awakened instance and a game-over flag, which Program sets.
 */
using UnityEngine;

public class GameUI : MonoBehaviour
{
    public static GameUI instance;
    public bool gameOver;
    void Awake()
    {
        instance = this;
    }
}
