// Stand-in for the Unity engine's Sprite.
namespace UnityEngine;

public class Sprite : Object
{
}
