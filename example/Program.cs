// Does the engine's part: builds the scene, plays it, then presses the feedback panel's buttons.
using System.Linq;
using UnityEngine;
using static System.Console;

static class Program
{
    public static void Main()
    {
        // Awake runs inside AddComponent, so GameUI.instance is set before either Run.
        new GameObject().AddComponent<GameUI>();
        var spawn = new GameObject().AddComponent<BirdSpawn>();
        // These two prototype birds are first in the scene list, so the report below skips two.
        spawn.birds = [new GameObject().AddComponent<HorseMoving>().gameObject, new GameObject().AddComponent<HorseMoving>().gameObject];
        spawn.creatingPositions = [new Vector3(-9, 1), new Vector3(-9, 3)];
        spawn.leftCreatePosition = [new Vector3(9, 2)];
        // Calls Start on everything added so far, then plays ten seconds of coroutines.
        Object.Run(10);
        GameUI.instance.gameOver = true;
        Object.Run(10);
        // FindObjectsOfType keeps the order in which components were added, so Skip(2) leaves only
        // the copies made by Instantiate.
        foreach (var bird in Object.FindObjectsOfType<HorseMoving>().Skip(2))
            WriteLine($"bird at y={bird.gameObject.transform.position.y} going {(bird.right ? "right" : "left")}");
        var panel = new GameObject().AddComponent<SendMail>();
        panel.EmailUs();
        panel.GiveStar();
        panel.HidePanel();
        // GetInt gives 0 for a key that was never set.
        WriteLine($"panel shown: {panel.gameObject.activeSelf}, RateUsRingsSet: {PlayerPrefs.GetInt("RateUsRingsSet")}");
    }
}
