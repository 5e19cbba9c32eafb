using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game for a test as the example host does: a fresh player (the game's statics as after a domain
/// reload, an empty engine), the example's scene on a save folder, and the first frame, where _setup starts.
/// </summary>
public static class Game
{
    public static string SaveFolder;

    public static _setup Start(string saveFolder = null, bool resetSaveData = false)
    {
        ReloadDomain();
        PlayerLoop.Reset();
        SaveFolder = saveFolder ?? Directory.CreateTempSubdirectory("save").FullName;
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", SaveFolder);
        _setup setup = Example.Scene.Build();
        setup.ResetSaveData = resetSaveData;
        PlayerLoop.Frame();
        return setup;
    }

    /// <summary>
    /// Unity reloads the scripts' statics when play starts; here every static field of the game's assembly is
    /// cleared and its static initializers run again.
    /// </summary>
    private static unsafe void ReloadDomain()
    {
        foreach (Type type in typeof(_setup).Assembly.GetTypes())
        {
            if (type.IsGenericTypeDefinition || type.Name.StartsWith("<"))
            {
                continue;
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!field.IsLiteral && !field.IsInitOnly)
                {
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                }
            }
            if (type.TypeInitializer != null)
            {
                // reflection will not run a type initializer twice; its code will
                ((delegate*<void>)type.TypeInitializer.MethodHandle.GetFunctionPointer())();
            }
        }
    }

    /// <summary>Clicks the object at that path, which must be there.</summary>
    public static void Click(string path)
    {
        Assert.True(PlayerLoop.Click(path), "not found: " + path);
        PlayerLoop.Frame();
    }

    /// <summary>Shows a window as the rest of the game's menus do, and runs a frame.</summary>
    public static void Show(WindowID id, params object[] args)
    {
        UIPopManager.ShowWindow(id, args);
        PlayerLoop.Frame();
    }

    public static string Screen()
    {
        return PlayerLoop.Screen();
    }
}
