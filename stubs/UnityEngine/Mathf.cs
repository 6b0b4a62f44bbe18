// Stand-in for the Unity engine's Mathf: the calls the scripts make.
using System;

namespace UnityEngine;

public static class Mathf
{
    public static float Lerp(float a, float b, float t)
    {
        return a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    public static int Clamp(int value, int min, int max)
    {
        return Math.Clamp(value, min, max);
    }

    public static float Abs(float f)
    {
        return Math.Abs(f);
    }
}
