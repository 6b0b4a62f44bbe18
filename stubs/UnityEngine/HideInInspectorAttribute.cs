// Stand-in for the Unity engine's HideInInspector: no inspector here.
namespace UnityEngine;

public class HideInInspectorAttribute : System.Attribute
{
}
