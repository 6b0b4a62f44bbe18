// Stand-in for the Unity engine's Collision: the host makes one for each contact it sends.
namespace UnityEngine;

public class Collision
{
    public GameObject gameObject { get; }

    public Collision(GameObject other)
    {
        gameObject = other;
    }
}
