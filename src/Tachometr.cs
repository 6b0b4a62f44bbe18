/*
 * Turns a needle sprite from CurrentRPM, which other code sets; negative values use their
 * magnitude.
 */
using UnityEngine;

public class Tachometr : MonoBehaviour
{
    public float CurrentRPM { get; set; }
    public SpriteRenderer image;
    public float topRPM = 8000;
    
    public int minAnglePointer = -90;
    public int maxAnglePointer = 180;
    private Transform car;

    void Start()
    {
        image = GetComponent<SpriteRenderer>();
        car = GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GameController3>().GetPlayerCar();
    }

    void Update()
    {
        float anglePointer;
        float perc = CurrentRPM / topRPM;

        if (CurrentRPM >= 0)
        {
            // Example: 4000 of 8000 gives 0.5, an angle of 45 degrees, applied as -45 about z;
            // values beyond topRPM hold the needle at the maximum.
            anglePointer = Mathf.Lerp(minAnglePointer, maxAnglePointer, perc);
        }
        else
        {
            anglePointer = Mathf.Lerp(minAnglePointer, maxAnglePointer, -perc);
        }

        image.transform.localRotation = Quaternion.Euler(0, 0, -anglePointer);
    }
}
