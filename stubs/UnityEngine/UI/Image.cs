// Stand-in for the Unity engine's UI Image: nothing is drawn.
namespace UnityEngine.UI;

public class Image : MonoBehaviour
{
    public Color color { get; set; }
}
