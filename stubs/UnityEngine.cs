// Stand-in for the Unity engine: only what the scripts call.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public class GameObject
{
    public bool activeSelf = true;
    public GameObject gameObject => this;
    public void SetActive(bool value) => activeSelf = value;
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class MonoBehaviour
{
    static List<IEnumerator> routines = new();
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            routines.Add(routine);
        }
    }
    public static void Tick(float seconds) => routines.RemoveAll(routine => (((WaitForSeconds)routine.Current).seconds -= seconds) <= 0 && !routine.MoveNext());
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values live only in this static dictionary, unlike Unity, which keeps them between runs.
    /// </summary>
    static Dictionary<string, int> ints = new();
    public static bool HasKey(string key) => ints.ContainsKey(key);
    /// <summary>
    /// A missing key throws here, unlike Unity, which returns 0.
    /// </summary>
    public static int GetInt(string key) => ints[key];
    public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
    public static void LogError(object message) => Console.WriteLine("Error: " + message);
}

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
}
