/*
 * Writes text into the scene's labels: coins, optionally with a colour, the race timer and
 * messages. Each method writes one label field, and scenes assign only those they use: the city
 * moneyText, the race timerText and messageText.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIController : MonoBehaviour
{
    public Text moneyText;
    public Text timerText;
    public Text messageText;

    public void ShowMoney(string money)
    {
        moneyText.text = money;
    }

    public void ShowMoney(string money, Color color)
    {
        moneyText.text = money;
        moneyText.color = color;
    }

    public void ShowTimer(string time)
    {
        timerText.text = time;
    }

    public void ShowMessage(string message)
    {
        messageText.text = message;
    }
}
