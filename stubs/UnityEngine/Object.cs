// Stand-in for the Unity engine's Object: a name, the null test and the scene search.
namespace UnityEngine;

public class Object
{
    public string name { get; set; }

    public static implicit operator bool(Object o)
    {
        return !ReferenceEquals(o, null);
    }

    public static T FindObjectOfType<T>() where T : Object
    {
        foreach (GameObject go in Host.objects)
        {
            if (go.activeInHierarchy && go.GetComponent<T>() is T found)
                return found;
        }
        return null;
    }
}
