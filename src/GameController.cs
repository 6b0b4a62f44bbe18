using UnityEngine;

/// <summary>
/// Runs the timed race; sits on the MAIN object beside GUIController, with StartPoint below it.
/// </summary>
public class GameController : MonoBehaviour
{
    public Timer timer;
    public float raceTime;

    /// <summary>
    /// Called by message from StartPoint, so it stays private.
    /// </summary>
    void StartRace()
    {
        timer.StartTimer(raceTime);
        GetComponent<GUIController>().ShowMessage(Strings.go);
    }

    public void TimeIsOut()
    {
        GetComponent<GUIController>().ShowMessage(Strings.timeIsOut);
    }
}
