// Stand-in for the Unity engine's UI Text: nothing is drawn.
namespace UnityEngine.UI;

public class Text : MonoBehaviour
{
    public string text { get; set; }
    public Color color { get; set; }
}
