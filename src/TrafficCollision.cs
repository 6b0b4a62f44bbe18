/*
 * Stops a spline-driven traffic car while the player car touches it and restarts it 2.1 seconds
 * after contact ends. On contact, the splineMove on the parent is paused and the listed wheels
 * stop spinning; GoFurther resumes both.
 */
using UnityEngine;
using System.Collections;
using SWS;

public class TrafficCollision : MonoBehaviour
{
    public TrafficWheel[] trafficWheels;
    splineMove splineMove;

    void Start()
    {
        splineMove = transform.parent.GetComponent<splineMove>();
    }

    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == Constants.PLAYER_CAR_TAG)
        {
            // Cancels a pending resume so a new hit within the delay keeps the car stopped.
            StopCoroutine("GoFurther");
            splineMove.Pause(0);

            foreach (TrafficWheel trafficWheel in trafficWheels)
            {
                trafficWheel.Stoped = true;
            }
        }
    }

    void OnCollisionExit(Collision other)
    {
        if (other.gameObject.tag == Constants.PLAYER_CAR_TAG)
        {
            // Restarting the coroutine means only the delay from the last exit counts.
            StopCoroutine("GoFurther");
            StartCoroutine("GoFurther");
        }
    }

    IEnumerator GoFurther()
    {
        yield return new WaitForSeconds(2.1f);
        splineMove.Resume();

        foreach (TrafficWheel trafficWheel in trafficWheels)
        {
            trafficWheel.Stoped = false;
        }
    }
}
