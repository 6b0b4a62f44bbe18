// Stand-in for the Unity engine's Component: the object it sits on and messages by name.
namespace UnityEngine;

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public string tag => gameObject.tag;

    public T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }

    public T[] GetComponentsInChildren<T>()
    {
        return gameObject.GetComponentsInChildren<T>();
    }

    public void SendMessage(string methodName, object value = null)
    {
        gameObject.SendMessage(methodName, value);
    }
}
