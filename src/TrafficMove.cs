/*
 * Shows or hides a traffic car's mesh by its distance to the player, and pauses its wheel spin
 * near other cars. Update checks the distance once every delay seconds. Trigger contact with a
 * "car" or player-tagged collider sets braked and disables TrafficWheels, and GoFurther clears
 * both one second after the contact ends.
 */
using UnityEngine;
using System.Collections;

public class TrafficMove : MonoBehaviour
{
    public float maxRange;
    
    GameObject carMesh;
    TrafficWheels wheels;
    Transform player;
    Transform myTrans;
    private float calcDist;
    private float maxRangeX2;
    private bool moving = true;
    private bool braked;
    private float delay = 1f;

    void Start()
    {
        player = GameObject.FindGameObjectWithTag(Constants.PLAYER_TAG).transform;
        myTrans = transform;
        // The squared range lets the check skip a square root, so maxRange 100 compares against
        // 10000.
        maxRangeX2 = maxRange * maxRange;
        // The first child must be the car mesh that holds TrafficWheels.
        carMesh = myTrans.GetChild(0).gameObject;
        wheels = carMesh.GetComponent<TrafficWheels>();
        calcDist = delay;
    }

    void Update()
    {
        calcDist -= Time.deltaTime;
        if (calcDist <= 0)
        {
            calcDist = delay;
            CalcDistance();
        }
    }

    void CalcDistance()
    {
        if ((player.position - myTrans.position).sqrMagnitude < maxRangeX2)
        {
            // A braked car that is already shown is left as it is.
            if (moving && braked) return;
            carMesh.SetActive(true);
            moving = true;
        }
        else
        {
            // Already hidden, so there is nothing to do.
            if (!moving) return;
            carMesh.SetActive(false);
            moving = false;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "car" || other.tag == Constants.PLAYER_TAG)
        {
            // Cancels a pending release so a new contact keeps the car braked.
            StopCoroutine("GoFurther");
            braked = true;
            wheels.enabled = false;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "car" || other.tag == Constants.PLAYER_TAG)
        {
            if (braked)
            {
                StartCoroutine("GoFurther");
            }
        }
    }
    void OnTriggerStay(Collider other)
    {
    }

    IEnumerator GoFurther()
    {
        yield return new WaitForSeconds(1);

        braked = false;
        wheels.enabled = true;
    }
}
