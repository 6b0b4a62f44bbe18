// Stand-in for the Unity engine's Cubemap.
namespace UnityEngine;

public class Cubemap : Texture
{
}
