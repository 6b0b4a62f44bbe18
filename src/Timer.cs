/*
 * A countdown that shows the remaining time through GUIController and calls
 * GameController.TimeIsOut once when it reaches zero.
 */
using UnityEngine;

public class Timer : MonoBehaviour
{
    float timeLeft;

    bool startTimer;

    GameController gameCtrl;
    GUIController guiCtrl;

    void Awake()
    {
        GameObject main = GameObject.FindGameObjectWithTag(Constants.MAIN_TAG);
        gameCtrl = main.GetComponent<GameController>();
        guiCtrl = main.GetComponent<GUIController>();
    }

    /// <summary>
    /// Resumes without resetting timeLeft; StartTimer(float) sets a new duration.
    /// </summary>
    public void StartTimer()
    {
         startTimer = true;
    }

    public void StopTimer()
    {
         startTimer = false;
    }

    public void StartTimer(float time)
    {
         startTimer = true;
        timeLeft = time;
    }

    void Update()
    {
        if (startTimer)
        {
            timeLeft -= Time.deltaTime;

            if (timeLeft <= 0)
            {
                startTimer = false;
                // Clamped to zero so the last display reads "00.00"; the format shows 7.5 as
                // "07.50".
                timeLeft = 0;
                gameCtrl.TimeIsOut();
            }

            guiCtrl.ShowTimer(timeLeft.ToString("00.00"));
        }
    }
}
