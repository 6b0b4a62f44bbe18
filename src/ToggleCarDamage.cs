/*
 * Persists the car-damage option as 0 or 1 in PlayerPrefs. Awake loads it into CarDamage and the
 * toggle, and OnBtnOk saves CarDamage and passes it to GameController3.
 */
using UnityEngine;
using UnityEngine.UI;


public class ToggleCarDamage : MonoBehaviour
{
    public bool CarDamage { get; set; }
    public GameObject toggleCarDamage;

    private int carDamageInt;

    void Awake()
    {
        LoadSetting();
    }

    public void OnBtnOk()
    {
        SaveSetting();
        GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GameController3>().SetCarDamage(CarDamage);
    }

    private void LoadSetting()
    {
        carDamageInt = PlayerPrefs.GetInt(Constants.CAR_DAMAGE_PREF, 0);
        // Any stored value other than 1 means off.
        CarDamage = carDamageInt == 1;

        toggleCarDamage.GetComponent<Toggle>().isOn = CarDamage;
    }

    private void SaveSetting()
    {
        carDamageInt = CarDamage ? 1 : 0;

        PlayerPrefs.SetInt(Constants.CAR_DAMAGE_PREF, carDamageInt);
    }
}
