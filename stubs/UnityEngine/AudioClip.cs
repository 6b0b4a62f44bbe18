// Stand-in for the Unity engine's AudioClip.
namespace UnityEngine;

public class AudioClip : Object
{
}
