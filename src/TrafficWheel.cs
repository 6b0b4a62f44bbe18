/*
 * Spins one wheel about wheelDirection at speed * 100 degrees per second unless Stoped, and turns
 * its own Update off while no camera sees its renderer.
 */
using UnityEngine;

public class TrafficWheel : MonoBehaviour
{
    public Vector3 wheelDirection;
    public float speed;
    public bool Stoped { get; set; }

    Transform m_transform;

    void Start()
    {
        m_transform = transform;
    }

    void Update()
    {
        if (!Stoped)
            m_transform.Rotate(wheelDirection, Time.deltaTime * speed * 100);
    }

    void OnBecameVisible()
    {
        enabled = true;
    }

    void OnBecameInvisible()
    {
        enabled = false;
    }
}
