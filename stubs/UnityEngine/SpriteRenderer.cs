// Stand-in for the Unity engine's SpriteRenderer.
namespace UnityEngine;

public class SpriteRenderer : Renderer
{
}
