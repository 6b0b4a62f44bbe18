/*
 * Shows the garage's coin amount in moneyText, with an overload that also sets the label's colour.
 */
using UnityEngine;
using UnityEngine.UI;

public class GarageGUIController : MonoBehaviour
{
    public Text moneyText;

    public void ShowMoney(string money)
    {
        moneyText.text = money;
    }

    public void ShowMoney(string money, Color color)
    {
        moneyText.text = money;
        moneyText.color = color;
    }
}
