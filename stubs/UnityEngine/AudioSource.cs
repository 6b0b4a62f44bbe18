// Stand-in for the Unity engine's AudioSource: no sound; Play only marks it playing.
namespace UnityEngine;

public class AudioSource : Behaviour
{
    public AudioClip clip { get; set; }
    public bool playOnAwake { get; set; }
    public bool isPlaying { get; private set; }

    public void Play()
    {
        isPlaying = true;
    }
}
