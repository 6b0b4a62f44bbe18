// Stand-in for the Unity engine's Time, advanced by Host.Frame.
namespace UnityEngine;

public static class Time
{
    public static float time { get; internal set; }
    public static float deltaTime { get; internal set; }
}
