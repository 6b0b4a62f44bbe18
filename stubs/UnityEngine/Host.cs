// Stand-in for the Unity engine's player loop: it holds the scene's objects, runs one frame at a
// time (Start, FixedUpdate, Update, then due Invoke calls and coroutines) and ends the scene.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Host
{
    internal static readonly List<GameObject> objects = new List<GameObject>();

    /// <summary>
    /// The level that Application.LoadLevel asked for; the caller of Frame ends the scene and builds it.
    /// </summary>
    public static string levelToLoad;

    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        MonoBehaviour[] behaviours = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
        foreach (MonoBehaviour behaviour in behaviours)
        {
            if (behaviour.isActiveAndEnabled && !behaviour.started)
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
        }
        foreach (string message in new[] { "FixedUpdate", "Update" })
        {
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.isActiveAndEnabled)
                    Call(behaviour, message);
            }
        }
        foreach (MonoBehaviour behaviour in behaviours)
        {
            if (behaviour.gameObject.activeInHierarchy)
                behaviour.RunScheduled();
        }
    }

    public static void Clear()
    {
        objects.Clear();
        levelToLoad = null;
    }

    internal static object Call(object target, string methodName, object value = null)
    {
        MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (method == null)
            return null;
        object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
        return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
    }
}
