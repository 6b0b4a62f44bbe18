// Stand-in for the Unity engine's MonoBehaviour: Invoke and coroutines by name, run by Host.Frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour : Behaviour
{
    internal bool awoken, started;
    readonly List<(string name, float at)> invokes = new List<(string, float)>();
    readonly List<(string name, IEnumerator body, float at)> routines = new List<(string, IEnumerator, float)>();

    internal void Enable()
    {
        if (!awoken)
        {
            awoken = true;
            Host.Call(this, "Awake");
        }
        if (enabled)
            Host.Call(this, "OnEnable");
    }

    public void Invoke(string methodName, float time)
    {
        invokes.Add((methodName, Time.time + time));
    }

    /// <summary>
    /// Runs the coroutine up to its first yield at once, as the engine does.
    /// </summary>
    public void StartCoroutine(string methodName)
    {
        Step((methodName, (IEnumerator)Host.Call(this, methodName), 0));
    }

    public void StopCoroutine(string methodName)
    {
        routines.RemoveAll(r => r.name == methodName);
    }

    void Step((string name, IEnumerator body, float at) routine)
    {
        if (routine.body.MoveNext())
        {
            float wait = routine.body.Current is WaitForSeconds w ? w.seconds : 0;
            routines.Add((routine.name, routine.body, Time.time + wait));
        }
    }

    /// <summary>
    /// Here, routines on an inactive object wait and resume later, where Unity stops them. A null
    /// yield made in Update resumes in the same frame, not the next.
    /// </summary>
    internal void RunScheduled()
    {
        foreach (var call in invokes.FindAll(i => i.at <= Time.time))
        {
            invokes.Remove(call);
            Host.Call(this, call.name);
        }
        foreach (var routine in routines.FindAll(r => r.at <= Time.time))
        {
            if (routines.Remove(routine))
                Step(routine);
        }
    }
}
