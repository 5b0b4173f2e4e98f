/*
 * Awake publishes a static instance, and PlayButton casts the Button value to an index into
 * buttonClips, Default being 0, then plays that clip on this object's AudioSource.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
    public enum Button { Default }

    public static Sound instance;
    public AudioClip[] buttonClips;

    void Awake()
    {
        instance = this;
    }

    public void PlayButton(Button type)
    {
        GetComponent<AudioSource>().PlayOneShot(buttonClips[(int)type]);
    }
}
