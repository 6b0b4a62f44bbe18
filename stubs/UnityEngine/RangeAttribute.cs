// Stand-in for the Unity engine's Range: no inspector here.
namespace UnityEngine;

public class RangeAttribute : System.Attribute
{
    public RangeAttribute(float min, float max)
    {
    }
}
