// Stand-in for the Unity engine's GameObject: components, tag, activation and the tag search.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
    internal readonly List<Component> components = new List<Component>();

    public Transform transform { get; }
    /// <summary>
    /// Any tag string is accepted here; Unity throws when a tag not defined in its tag list is set.
    /// </summary>
    public string tag { get; set; } = "Untagged";
    public bool activeSelf { get; private set; } = true;
    public bool activeInHierarchy => activeSelf && (!transform.parent || transform.parent.gameObject.activeInHierarchy);

    public GameObject(string name)
    {
        this.name = name;
        transform = new Transform { gameObject = this };
        components.Add(transform);
        Host.objects.Add(this);
    }

    public static GameObject FindGameObjectWithTag(string tag)
    {
        // A tag that is not defined gives null here, unlike Unity, which throws.
        return Host.objects.Find(go => go.tag == tag && go.activeInHierarchy);
    }

    /// <summary>
    /// Activating calls Awake (the first time) and OnEnable on every behaviour that becomes active.
    /// </summary>
    public void SetActive(bool value)
    {
        bool wasActive = activeInHierarchy;
        // Deactivating calls nothing here, whereas Unity calls OnDisable on behaviours that become
        // inactive.
        activeSelf = value;
        if (!wasActive && activeInHierarchy)
            Activate(transform);
    }

    static void Activate(Transform t)
    {
        if (!t.gameObject.activeSelf)
            return;
        foreach (MonoBehaviour behaviour in t.gameObject.components.OfType<MonoBehaviour>().ToArray())
            behaviour.Enable();
        foreach (Transform child in t.children.ToArray())
            Activate(child);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        if (activeInHierarchy)
            (component as MonoBehaviour)?.Enable();
        return component;
    }

    public T GetComponent<T>()
    {
        return components.OfType<T>().FirstOrDefault();
    }

    public T[] GetComponentsInChildren<T>()
    {
        List<T> found = new List<T>();
        Collect(transform, found);
        return found.ToArray();
    }

    static void Collect<T>(Transform t, List<T> found)
    {
        if (!t.gameObject.activeInHierarchy)
            return;
        found.AddRange(t.gameObject.components.OfType<T>());
        foreach (Transform child in t.children)
            Collect(child, found);
    }

    /// <summary>
    /// Calls the named method, private or public, on every behaviour here, disabled ones too; an
    /// inactive object gets no message.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        if (!activeInHierarchy)
            return;
        foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            Host.Call(behaviour, methodName, value);
    }
}
