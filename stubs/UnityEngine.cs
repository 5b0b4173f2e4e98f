// Plain stand-in for the Unity engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine.UI
{
public class Text : Component { public string text; }
public class Image : Component { public Sprite sprite; }
public class Button : Component { public bool interactable = true; }
}

namespace UnityEngine.SceneManagement
{
/// <summary>
/// Only logs the index here, whereas Unity replaces the loaded scene.
/// </summary>
public static class SceneManager { public static void LoadScene(int sceneBuildIndex) => Debug.Log("LoadScene " + sceneBuildIndex); }
}

namespace UnityEngine
{
public class Object
{
    public string name;

    /// <summary>
    /// Makes a bare object named with "(Clone)" at the given position and copies no components,
    /// while Unity clones the whole original.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new(original.name + "(Clone)") { transform = { position = position } };

    public static void Destroy(GameObject obj, float t) => obj.destroyAt = Time.time + t;
}

public class GameObject : Object
{
    public Transform transform;
    public bool activeSelf = true;
    internal List<Component> components = new();
    internal float destroyAt = float.MaxValue;

    public GameObject(string name)
    {
        this.name = name;
        // Every object gets a RectTransform here, but a new GameObject in Unity gets a plain
        // Transform.
        transform = AddComponent<RectTransform>();
        PlayerLoop.objects.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Call("Awake");
        return component;
    }

    /// <summary>
    /// Only sets the flag, so the player loop here still updates inactive objects, which Unity
    /// skips.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
}

public class Component : Object
{
    public GameObject gameObject;
    internal bool started;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        var coroutine = gameObject.AddComponent<Coroutine>();
        coroutine.routine = routine;
        coroutine.Update();
    }
}

class Coroutine : Component
{
    internal IEnumerator routine;
    float resumeAt;

    internal void Update()
    {
        if (resumeAt <= Time.time && routine.MoveNext())
            resumeAt = Time.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
    }
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 position, localScale = Vector3.one;
    public Quaternion rotation;
    public int GetSiblingIndex() => PlayerLoop.objects.Where(o => o.transform.parent == parent).ToList().IndexOf(gameObject);
}

public class RectTransform : Transform { }

public record struct Vector3(float x, float y, float z)
{
    public static readonly Vector3 zero = new(0, 0, 0), one = new(1, 1, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public struct Quaternion { }
public class Sprite : Object { }
public class AudioClip : Object { }
public class SerializeField : Attribute { }
public record WaitForSeconds(float seconds);
public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Debug.Log("Play " + clip.name); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static void OpenURL(string url) => Debug.Log("OpenURL " + url); }
public static class Social { public static void ShowLeaderboardUI() => Debug.Log("ShowLeaderboardUI"); }
public static class Time { public static float time, deltaTime, unscaledDeltaTime, timeScale = 1; }

public static class PlayerPrefs
{
    /// <summary>
    /// Kept in memory only, unlike Unity, which saves prefs between runs.
    /// </summary>
    static Dictionary<string, int> values = new();
    public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class PlayerLoop
{
    public static readonly List<GameObject> objects = new();

    public static void Run(float frameTime)
    {
        Time.unscaledDeltaTime = frameTime;
        Time.time += Time.deltaTime = frameTime * Time.timeScale;
        foreach (var component in objects.SelectMany(o => o.components).ToList())
        {
            if (!component.started) component.Call("Start");
            component.started = true;
            component.Call("Update");
        }
        objects.RemoveAll(o => o.destroyAt <= Time.time);
    }
}
}
