/*
 * Builds the race scene: MAIN with GameController and GUIController, timer and message labels, a
 * StartPoint with collider under MAIN, a Timer and a three-second raceTime, and a collider tagged
 * Player that Program sends through the start's trigger. The root is activated last.
 */
using UnityEngine;
using UnityEngine.UI;

public class RaceScene
{
    readonly GameObject root = Scene.Root("Race");
    public readonly GUIController gui;
    public readonly StartPoint start;
    public readonly Collider player;

    public RaceScene()
    {
        GameObject main = Scene.Child(root, "Main", Constants.MAIN_TAG);
        GameController game = main.AddComponent<GameController>();
        gui = main.AddComponent<GUIController>();
        gui.timerText = Scene.Add<Text>(root, "TimerText");
        gui.messageText = Scene.Add<Text>(root, "MessageText");
        start = Scene.Add<StartPoint>(main, "StartPoint");
        start.gameObject.AddComponent<Collider>();
        game.timer = Scene.Add<Timer>(root, "Timer");
        game.raceTime = 3;
        player = Scene.Add<Collider>(root, "PlayerCar", Constants.PLAYER_TAG);
        root.SetActive(true);
    }
}
