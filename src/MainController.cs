/*
 * Each Awake stores the newest instance in a static field, and Replay loads scene index 3.
 */
using UnityEngine;

public class MainController : MonoBehaviour
{
    public static MainController instance;

    void Awake()
    {
        instance = this;
    }

    public void Replay()
    {
        CUtils.LoadScene(3, true);
    }
}
