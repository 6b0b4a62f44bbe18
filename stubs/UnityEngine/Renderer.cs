// Stand-in for the Unity engine's Renderer: nothing is drawn; the host sets isVisible.
namespace UnityEngine;

public class Renderer : Component
{
    public Material material { get; set; }
    public bool isVisible { get; set; }
}
