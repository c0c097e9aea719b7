// A plain stand-in for the Unity engine: only the members that the game calls.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class AudioClip
{
}

public class AudioSource
{
    public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound");
}

public class Camera
{
    public float aspect;
}

public struct Color
{
    public static Color black;
}

public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

public static class SleepTimeout
{
    public const int NeverSleep = -1;
}

public static class Screen
{
    /// <summary>
    /// Fixed at 1280 by 720 here, while Unity reports the real screen size.
    /// </summary>
    public static int sleepTimeout, width = 1280, height = 720;
}

public static class Time
{
    public static float smoothDeltaTime;
}

public static class SystemInfo
{
    public static string deviceUniqueIdentifier = Environment.MachineName;
}

public static class Application
{
    public static NetworkReachability internetReachability;
    public static string loadedLevelName;
}

public class MonoBehaviour
{
    public AudioSource audio = new();

    // A WWW is done when made: the routine runs at once.
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }
}

public class GameObject
{
    MonoBehaviour m_component;

    public GameObject(MonoBehaviour component) => m_component = component;

    public void SetActive(bool value)
    {
    }

    /// <summary>
    /// Only one component is searched and a missing method throws, where Unity logs an error.
    /// </summary>
    public void SendMessage(string methodName) =>
        m_component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(m_component, null);
}

public static class PlayerPrefs
{
    static Dictionary<string, string> m_prefs = new();

    public static bool HasKey(string key) => m_prefs.ContainsKey(key);

    public static string GetString(string key) => m_prefs.GetValueOrDefault(key, "");

    public static void SetString(string key, string value) => m_prefs[key] = value;
}

public class WWWForm
{
    public Dictionary<string, string> fields = new();

    public void AddField(string name, string value) => fields[name] = value;

    public void AddField(string name, int value) => fields[name] = value.ToString();
}

public class WWW
{
    public static Func<Dictionary<string, string>, string> server;

    public string text = "";
    public string error;

    /// <summary>
    /// Answers at once and synchronously, unlike Unity's request, which completes later.
    /// </summary>
    public WWW(string url, WWWForm form)
    {
        if (server == null)
            error = "no connection";
        else
            text = server(form.fields);
    }

    public void Dispose()
    {
    }
}
