using UnityEngine;

/// <summary>
/// Runs city driving; sits on the MAIN object beside GUIController and PlayerMoney and keeps the
/// settings for the car.
/// </summary>
public class GameController3 : MonoBehaviour
{
    public Transform playerCar;
    public int sirenReward;

    public bool CarDamage { get; private set; }
    internal ControlTypeEnum ControlType { get; private set; }
    public bool ManualTransmission { get; private set; }

    public Transform GetPlayerCar()
    {
        return playerCar;
    }

    public void SirenTaked()
    {
        GetComponent<PlayerMoney>().AddMoney(sirenReward, true);
    }

    public void SetCarDamage(bool carDamage)
    {
        CarDamage = carDamage;
    }

    public void SetControlType(int controlType)
    {
        ControlType = (ControlTypeEnum)controlType;
    }

    public void SetManualTransmission(bool manualTransmission)
    {
        ManualTransmission = manualTransmission;
    }
}
