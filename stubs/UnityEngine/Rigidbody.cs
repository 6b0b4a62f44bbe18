// Stand-in for the Unity engine's Rigidbody: no physics; the host sets the velocity.
namespace UnityEngine;

public class Rigidbody : Component
{
    public Vector3 velocity { get; set; }
}
