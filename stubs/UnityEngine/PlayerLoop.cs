// Stand-in for the Unity engine: the player loop, the host's and tests' handle on the player.
using System;
using System.Text;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine;

public static class PlayerLoop
{
    public static bool QuitRequested { get; internal set; }

    public static void Reset()
    {
        Scene.Clear();
        Input.Clear();
        PlayerPrefs.DeleteAll();
        Resources.ClearCache();
        Time.Reset();
        QuitRequested = false;
        Random.InitState(0);
    }

    public static void Frame()
    {
        if (Scene.inFrame)
        {
            throw new InvalidOperationException("PlayerLoop.Frame() was called inside a frame.");
        }
        Scene.inFrame = true;
        Input.BeginFrame();
        try
        {
            Scene.RunStarts();
            Scene.RunUpdates();
            Scene.RunCoroutines();
            Scene.RunInvokes();
            Time.Advance();
            Scene.FlushDestroys();
        }
        finally
        {
            Scene.inFrame = false;
            Input.EndFrame();
        }
    }

    public static void Run(float seconds)
    {
        float end = Time.time + seconds;
        do
        {
            Frame();
        }
        while (Time.time + Scene.TimeEpsilon < end);
    }

    public static void PressKey(KeyCode key)
    {
        Input.Press(key);
    }

    public static void Click(GameObject go)
    {
        if (go == null || go.asset || go.destroyed || !go.activeInHierarchy)
        {
            return;
        }
        PointerEventData eventData = new PointerEventData { pointerPress = go };
        // Every click handler on this object gets the click, disabled Behaviours included, and
        // nothing passes to parents. Unity's event system skips disabled handlers and sends a
        // click to the nearest ancestor that has a handler.
        foreach (Component component in go.components.ToArray())
        {
            if (!component.destroyed && component is IPointerClickHandler handler)
            {
                handler.OnPointerClick(eventData);
            }
        }
    }

    public static bool Click(string path)
    {
        GameObject go = GameObject.Find(path);
        if (go == null)
        {
            return false;
        }
        Click(go);
        return true;
    }

    public static bool Type(string path, string text)
    {
        GameObject go = GameObject.Find(path);
        InputField field = go != null ? go.GetComponent<InputField>() : null;
        if (field == null)
        {
            return false;
        }
        field.text = text;
        return true;
    }

    // The renderer's stand-in: every active object, indented by depth, with what its texts and materials show.
    public static string Screen()
    {
        StringBuilder screen = new StringBuilder();
        foreach (GameObject root in Scene.roots)
        {
            Print(root, 0, screen);
        }
        return screen.ToString();
    }

    private static void Print(GameObject go, int depth, StringBuilder screen)
    {
        if (!go.active)
        {
            return;
        }
        screen.Append(' ', depth * 2).Append(go.objectName);
        foreach (Component component in go.components)
        {
            if (component is Text text)
            {
                screen.Append(" \"").Append(text.text).Append('"');
            }
            if (component is InputField field)
            {
                screen.Append(" [").Append(field.text).Append(']');
            }
            if (component is Graphic graphic && graphic.material != null)
            {
                screen.Append(" (").Append(graphic.material.name).Append(')');
            }
        }
        screen.Append('\n');
        foreach (Transform child in go.rect.children)
        {
            Print(child.owner, depth + 1, screen);
        }
    }
}
