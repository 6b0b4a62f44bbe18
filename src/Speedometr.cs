/*
 * Turns a needle sprite to match the player car's ground speed in km/h, recomputing the speed on
 * every third frame.
 */
using UnityEngine;

public class Speedometr : MonoBehaviour
{
    public float currentSpeed;
    public SpriteRenderer image;    

    public float topSpeed = 150;
    
    public int minAnglePointer = -90;
    public int maxAnglePointer = 180;
    private int showSpeedCounter;
    private Transform car;

    void Start()
    {
        image = GetComponent<SpriteRenderer>();
        car = GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GameController3>().GetPlayerCar();
    }

    void Update()
    {
        if (++showSpeedCounter > 2)
        {
            showSpeedCounter = 0;
            // Projecting the velocity on the forward and right axes ignores vertical motion;
            // multiplying by 3.6 converts m/s to km/h, so 25 m/s gives 90.
            currentSpeed = new Vector2(Vector3.Dot(car.GetComponent<Rigidbody>().velocity, car.forward),
                                     Vector3.Dot(car.GetComponent<Rigidbody>().velocity, car.right)).magnitude * 3.6f ;
        }
        float anglePointer;
        float perc = currentSpeed / topSpeed;

        if (currentSpeed >= 0)
        {
            // Example: 90 of 150 gives 0.6, so the angle is -90 + 0.6 * 270 = 72; Lerp clamps, so
            // speeds above topSpeed hold the needle at maxAnglePointer.
            anglePointer = Mathf.Lerp(minAnglePointer, maxAnglePointer, perc);
        }
        else
        {
            anglePointer = Mathf.Lerp(minAnglePointer, maxAnglePointer, -perc);
        }

        image.transform.localRotation = Quaternion.Euler(0, 0, -anglePointer);
    }
}
