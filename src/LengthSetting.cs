/*
 * Raises or lowers the wheels and the car body when its part is selected. Awake records the car
 * three levels up and the starting heights. In the garage, a selection places wheels and car
 * relative to those stored heights; elsewhere it shifts carParts down from wherever they currently
 * are.
 */
using UnityEngine;

public class LengthSetting : MonoBehaviour
{
    public float wheelDeltaPosY;
    public Transform[] wheels; // for body setup
    float carPosY;
    float wheelPosY;
    public Transform car;
    public bool isGarage;
    public Transform[] carParts;// for default setup

    void Awake()
    {
        car = transform.parent.parent.parent;
        if(wheels.Length>0)
        wheelPosY = wheels[0].localPosition.y;
        carPosY = car.localPosition.y;
    }

    void OnBtnPart(bool selected)
    {
        if (isGarage)
        {
            if (selected)
            {
                foreach (Transform t in wheels)
                {
                    t.localPosition = new Vector3(t.localPosition.x, wheelPosY + wheelDeltaPosY, t.localPosition.z);
                }

                // Example: wheelDeltaPosY 0.2 and carPosY 1 put the wheels 0.2 higher and the car
                // at 1 - 0.2 - 0.1 = 0.7; because the stored heights are used, selecting again
                // gives the same result.
                float carPosDeltaY = Mathf.Abs(wheelDeltaPosY * 0.5f);
                car.localPosition = new Vector3(car.localPosition.x, carPosY - wheelDeltaPosY - carPosDeltaY, car.localPosition.z);
            }
        }
        else
        {
            if (selected)
            {
                if (carParts.Length > 0)
                {
                    foreach (Transform t in carParts)
                    {
                        Vector3 pos = t.localPosition;
                        // Subtracts from the current position, so each selection moves the parts
                        // again.
                        pos.y -= wheelDeltaPosY;
                        t.localPosition = pos;
                    }
                }
            }
        }
    }
}
