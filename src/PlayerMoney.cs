/*
 * Keeps the player's money in PlayerPrefs beside an MD5 checksum of its decimal text, and shows it
 * through whichever GUI controller shares the object. Start optionally adds an audio source for a
 * coin sound and then loads the money. AddMoney changes the amount, saves both values and
 * refreshes the display.
 */
using UnityEngine;

public class PlayerMoney : MonoBehaviour
{
    public string preface;
    public bool withSound;

    private int money;

    /// <summary>
    /// Name of an AudioClip loaded from a Resources folder.
    /// </summary>
    private string clickSound = "coin_bay";

    private GUIController guiCtrl;
    private GarageGUIController garageGuiCtrl;

    void Awake()
    {
        guiCtrl = GetComponent<GUIController>();
        garageGuiCtrl = GetComponent<GarageGUIController>();
    }

	void Start ()
	{
        if (withSound)
        {
            gameObject.AddComponent<AudioSource>();
            GetComponent<AudioSource>().clip = Resources.Load(clickSound) as AudioClip;
            GetComponent<AudioSource>().playOnAwake = false;
        }
        LoadMoney();
	}

    private void LoadMoney()
    {
        string verifyDataFromStorage = null;
        string fromPrefs = null;

        string verifyField = Utilities.moneyVerifyField;

        if (PlayerPrefs.HasKey("money"))
        {
            money = PlayerPrefs.GetInt("money");
            fromPrefs = Utilities.Md5Sum(money + string.Empty);
        }
        if (PlayerPrefs.HasKey(verifyField))
        {
            verifyDataFromStorage = PlayerPrefs.GetString(verifyField);
        }
        // If the checksum of the stored amount differs from the stored checksum, money is reset to
        // 0 and saved; with no money key, fromPrefs stays null and money stays 0.
        if (fromPrefs != null && !fromPrefs.Equals(verifyDataFromStorage))
        {
            money = 0;
            SaveMoney();
        }

        if (guiCtrl)
        {
            guiCtrl.ShowMoney(preface + string.Empty + money);
        }
        else if (garageGuiCtrl)
        {
            garageGuiCtrl.ShowMoney(preface + string.Empty + money);
        }
    }

    public int GetMoney()
    {
        return money;
    }

    /// <summary>
    /// Negative amounts subtract, and the display is redrawn in half-transparent red.
    /// </summary>
    public void AddMoney(int _money, bool sound)
    {
        money += _money;

        SaveMoney();

        if (guiCtrl)
        {
            guiCtrl.ShowMoney(preface + string.Empty + money, new Color(1, 0, 0, .5f));
        }
        if (garageGuiCtrl)
        {
            garageGuiCtrl.ShowMoney(preface + string.Empty + money, new Color(1, 0, 0, .5f));
        }

        if (withSound && sound) GetComponent<AudioSource>().Play();
    }

    void SaveMoney()
    {
        PlayerPrefs.SetInt("money", money);
        // Both keys are written together so the next LoadMoney check passes.
        PlayerPrefs.SetString(Utilities.moneyVerifyField, Utilities.Md5Sum(money + string.Empty));
    }
}
