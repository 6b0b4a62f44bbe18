// Stand-in for the Unity engine's Application: a level load is handed to the host.
namespace UnityEngine;

public static class Application
{
    public static void LoadLevel(string name)
    {
        Host.levelToLoad = name;
    }
}
