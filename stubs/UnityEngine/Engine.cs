// Stand-in for the Unity engine: Debug, Application, Input, Time, PlayerPrefs and small engine types.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine;

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public enum RuntimePlatform
{
    Android,
    IPhonePlayer,
    WindowsEditor,
    LinuxEditor,
    OSXEditor,
}

public static class Application
{
    public static RuntimePlatform platform
    {
        // Always Android in this stub, whereas Unity reports the platform that is actually
        // running.
        get { return RuntimePlatform.Android; }
    }

    public static string persistentDataPath
    {
        get
        {
            string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d", "runner");
            }
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public static void Quit()
    {
        // Only raises a flag for the host's loop, whereas Unity closes the player.
        PlayerLoop.QuitRequested = true;
    }
}

public enum KeyCode
{
    None = 0,
    Backspace = 8,
    Return = 13,
    Escape = 27,
    Space = 32,
    A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
}

public static class Input
{
    private static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
    private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

    public static bool GetKeyDown(KeyCode key)
    {
        return down.Contains(key);
    }

    internal static void Press(KeyCode key)
    {
        pressed.Add(key);
    }

    internal static void BeginFrame()
    {
        down.Clear();
        down.UnionWith(pressed);
        pressed.Clear();
    }

    internal static void EndFrame()
    {
        down.Clear();
    }

    internal static void Clear()
    {
        pressed.Clear();
        down.Clear();
    }
}

public static class Time
{
    public static float deltaTime
    {
        // Fixed at 0.02 seconds in this stub, whereas Unity gives the measured length of the last
        // frame.
        get { return 0.02f; }
    }

    public static float time { get; private set; }

    public static int frameCount { get; private set; }

    // Time is kept as frameCount steps of deltaTime, so it does not drift.
    internal static void Advance()
    {
        frameCount++;
        time = (float)(frameCount * 0.02);
    }

    internal static void Reset()
    {
        frameCount = 0;
        time = 0f;
    }
}

public static class PlayerPrefs
{
    /// <summary>
    /// Holds only ints, kept in memory until DeleteAll, whereas Unity's PlayerPrefs also hold
    /// floats and strings and are saved to disk.
    /// </summary>
    private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

    public static int GetInt(string key)
    {
        return GetInt(key, 0);
    }

    public static int GetInt(string key, int defaultValue)
    {
        return ints.TryGetValue(key, out int value) ? value : defaultValue;
    }

    public static void SetInt(string key, int value)
    {
        ints[key] = value;
    }

    public static void DeleteAll()
    {
        ints.Clear();
    }
}

public class YieldInstruction
{
}

public sealed class WaitForFixedUpdate : YieldInstruction
{
}

public sealed class Coroutine : YieldInstruction
{
    internal MonoBehaviour owner;
    internal string methodName;
    internal System.Collections.IEnumerator routine;
    internal bool stopped;
    internal int readyFrame;

    internal Coroutine()
    {
    }
}

public class Material : Object
{
    public Material(string name)
    {
        objectName = name;
    }
}

public class WWW
{
    public WWW(string url)
    {
        this.url = url;
    }

    public string url { get; set; }

    public string text { get; set; }
}

[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
public abstract class PropertyAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
public class SpaceAttribute : PropertyAttribute
{
    public readonly float height;

    public SpaceAttribute(float height)
    {
        this.height = height;
    }
}

[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
public sealed class HideInInspector : Attribute
{
}

[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
public sealed class SerializeField : Attribute
{
}
