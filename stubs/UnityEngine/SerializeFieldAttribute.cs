// Stand-in for the Unity engine's SerializeField: no inspector here.
namespace UnityEngine;

public class SerializeFieldAttribute : System.Attribute
{
}
