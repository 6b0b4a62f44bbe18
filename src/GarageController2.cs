using UnityEngine;

/// <summary>
/// Runs the garage; sits on the MAIN object beside GarageGUIController and PlayerMoney.
/// </summary>
public class GarageController2 : MonoBehaviour
{
    public GameObject dialogShowVideo;
    public GameObject dialogTimeRemain;

    /// <summary>
    /// A locked part is bought first when the coins cover its price; an unlocked part is then
    /// installed: OnBtnPart goes false to the rest of its category and true to it.
    /// </summary>
    public void OnBtnPartPressed(CommonPart part)
    {
        CarPartCategory category = part.transform.parent.GetComponent<CarPartCategory>();

        if (!part.unlocked)
        {
            PlayerMoney playerMoney = GetComponent<PlayerMoney>();
            if (playerMoney.GetMoney() < part.price) return;

            playerMoney.AddMoney(-part.price, true);
            category.UnlockedPart(part.carPartIndex);
            part.unlocked = true;
        }

        foreach (CommonPart other in category.parts)
        {
            if (other != part) other.SendMessage("OnBtnPart", false);
        }
        part.SendMessage("OnBtnPart", true);
    }
}
