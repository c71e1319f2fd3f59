// Stand-in for the Unity engine, its Social service and the Android device: only what the scripts call.
namespace UnityEngine;
using System.Reflection;
using GooglePlayGames;
public class MonoBehaviour { public bool enabled = true; }
public class SerializeFieldAttribute : Attribute { }
public class GameObject
{
    List<MonoBehaviour> components = new();
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new();
        components.Add(component);
        // Start runs here inside AddComponent, unlike Unity, which defers it until before the
        // first frame.
        foreach (var name in new[] { "Awake", "Start" })
            typeof(T).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        return component;
    }
}
public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
    public static void LogWarning(object message) => Log(message);
}
public static class PlayerPrefs
{
    /// <summary>
    /// Values stay in memory only, unlike Unity's PlayerPrefs, which persist between runs.
    /// </summary>
    static Dictionary<string, string> values = new();
    public static string GetString(string key, string defaultValue) => values.GetValueOrDefault(key, defaultValue);
    public static void SetString(string key, string value) => values[key] = value;
}
public static class Social
{
    public static PlayGamesPlatform Active;
    public static PlayGamesPlatform localUser => Active;
    public static void ReportScore(long score, string board, Action<bool> callback)
    {
        Debug.Log($"Score {score} reported to {board}");
        callback(true);
    }
    public static void ShowLeaderboardUI() => Debug.Log($"Leaderboard {Active.defaultLeaderboard} shown");
}
public class AndroidJavaObject : IDisposable
{
    public void Dispose() { }
    public T Call<T>(string method, params object[] args) where T : new() =>
        method == "getLaunchIntentForPackage" && !(Environment.GetEnvironmentVariable("ANDROID_PACKAGES") ?? "").Split(',').Contains(args[0]) ? default : new();
}
public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className) { }
    public T GetStatic<T>(string field) where T : new() => new();
}
