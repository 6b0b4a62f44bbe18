/*
 * Persists the manual-transmission option as 0 or 1. Awake loads it into Transmission and the
 * toggle, and OnBtnOk saves it and passes it to GameController3.SetManualTransmission.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToggleTransmission : MonoBehaviour
{
    public bool Transmission { get; set; }
    public GameObject toggleTransmission;

    private int transmissionInt;

    void Awake()
    {
        LoadSetting();
    }

    public void OnBtnOk()
    {
        SaveSetting();
        GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GameController3>().SetManualTransmission(Transmission);
    }

    private void LoadSetting()
    {
        transmissionInt = PlayerPrefs.GetInt(Constants.TRANSMISSION_PREF, 0);
        // Any stored value other than 1 means off.
        Transmission = transmissionInt == 1;

        toggleTransmission.GetComponent<Toggle>().isOn = Transmission;
    }

    private void SaveSetting()
    {
        transmissionInt = Transmission ? 1 : 0;
        PlayerPrefs.SetInt(Constants.TRANSMISSION_PREF, transmissionInt);
    }
}
