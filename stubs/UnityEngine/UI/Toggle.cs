// Stand-in for the Unity engine's UI Toggle.
namespace UnityEngine.UI;

public class Toggle : MonoBehaviour
{
    public bool isOn { get; set; }
}
