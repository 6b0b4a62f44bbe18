using System;
using UnityEngine;

/// <summary>
/// The engine's part for the scenes built here: each is built under one inactive root, as its scene
/// file would hold it, then activated and run in frames of 20 ms.
/// </summary>
public static class Scene
{
    public const float frameTime = 0.02f;

    public static GameObject Root(string name)
    {
        GameObject root = new GameObject(name);
        root.SetActive(false);
        return root;
    }

    public static GameObject Child(GameObject parent, string name, string tag = "Untagged")
    {
        GameObject child = new GameObject(name) { tag = tag };
        child.transform.parent = parent.transform;
        return child;
    }

    public static T Add<T>(GameObject parent, string name, string tag = "Untagged") where T : Component, new()
    {
        return Child(parent, name, tag).AddComponent<T>();
    }

    public static void Run(float seconds)
    {
        for (int frame = (int)Math.Round(seconds / frameTime); frame > 0; frame--)
            Host.Frame(frameTime);
    }

    /// <summary>
    /// Runs frames until a script asks for another level, for at most the given seconds.
    /// </summary>
    public static string RunUntilLoad(float seconds)
    {
        for (int frame = (int)Math.Round(seconds / frameTime); frame > 0 && Host.levelToLoad == null; frame--)
            Host.Frame(frameTime);
        return Host.levelToLoad;
    }

    /// <summary>
    /// Runs the given seconds and tells whether the wheel turned meanwhile.
    /// </summary>
    public static bool Turns(Transform wheel, float seconds = 0.2f)
    {
        Quaternion before = wheel.localRotation;
        Run(seconds);
        return !before.Equals(wheel.localRotation);
    }

    /// <summary>
    /// A gauge needle's turn about z in degrees, from -180 to 180.
    /// </summary>
    public static float NeedleAngle(Transform needle)
    {
        float z = needle.localRotation.eulerAngles.z;
        return z > 180 ? z - 360 : z;
    }
}
