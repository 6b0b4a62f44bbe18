// Stand-in for the Unity engine's Color32: bytes, with the engine's truncating Lerp.
using System;

namespace UnityEngine;

public struct Color32
{
    public byte r, g, b, a;

    public Color32(byte r, byte g, byte b, byte a)
    {
        this.r = r;
        this.g = g;
        this.b = b;
        this.a = a;
    }

    public static Color32 Lerp(Color32 from, Color32 to, float t)
    {
        t = Math.Clamp(t, 0f, 1f);
        return new Color32((byte)(from.r + (to.r - from.r) * t), (byte)(from.g + (to.g - from.g) * t),
            (byte)(from.b + (to.b - from.b) * t), (byte)(from.a + (to.a - from.a) * t));
    }

    public static implicit operator Color(Color32 c)
    {
        return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public static implicit operator Color32(Color c)
    {
        return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
    }

    static byte ToByte(float f)
    {
        return (byte)MathF.Round(Math.Clamp(f, 0f, 1f) * 255);
    }
}
