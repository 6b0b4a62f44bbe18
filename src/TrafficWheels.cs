/*
 * Spins the front and rear wheel transforms together at speed * 100 degrees per second, but only
 * while this object's renderer is visible.
 */
using UnityEngine;

public class TrafficWheels : MonoBehaviour
{
    public Transform forwardWheels;
    public Transform rearWheels;
    public Vector3 wheelDirection;
    public float speed;
	
    private bool rotate;

    void Start()
    {
        // The visibility callbacks fire only when visibility changes, so the starting state is
        // read here.
        if (GetComponent<Renderer>().isVisible)
        {
            rotate = true;
        }
        else
        {
            rotate = false;
        }
    }

    void OnBecameVisible()
    {
        rotate = true;
    }

    void OnBecameInvisible()
    {
        rotate = false;
    }

    void Update()
    {
        if (rotate)
        {
            forwardWheels.Rotate(wheelDirection, Time.deltaTime * speed * 100);
            rearWheels.Rotate(wheelDirection, Time.deltaTime * speed * 100);
        }
    }
}
