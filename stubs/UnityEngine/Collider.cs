// Stand-in for the Unity engine's Collider: the host sends the trigger messages.
namespace UnityEngine;

public class Collider : Component
{
}
