// Stand-in for the Unity engine's Resources: finds a sound in the Resources folder beside the program.
using System;
using System.IO;

namespace UnityEngine;

public static class Resources
{
    public static Object Load(string path)
    {
        if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav")))
            return null;
        return new AudioClip { name = path };
    }
}
