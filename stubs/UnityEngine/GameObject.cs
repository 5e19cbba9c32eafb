// Stand-in for the Unity engine: GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public sealed class GameObject : Object
{
    internal readonly List<Component> components = new List<Component>();
    internal readonly RectTransform rect;
    internal bool asset;
    internal bool destroyed;
    internal bool active = true;

    public GameObject(string name) : this(name, false)
    {
        Scene.roots.Add(this);
    }

    // A GameObject outside the scene: an asset's node, or a clone's node before it is placed.
    internal GameObject(string name, bool asset)
    {
        objectName = name;
        this.asset = asset;
        // Every GameObject here starts with a RectTransform, whereas in Unity a new GameObject
        // gets a plain Transform.
        rect = new RectTransform();
        rect.owner = this;
        components.Add(rect);
    }

    public bool activeSelf
    {
        get { return active; }
    }

    public bool activeInHierarchy
    {
        get
        {
            for (Transform t = rect; t != null; t = t.parentTransform)
            {
                if (!t.owner.active)
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Any int is kept here, whereas Unity accepts only layers 0 to 31.
    /// </summary>
    public int layer { get; set; }

    public Transform transform
    {
        get { return rect; }
    }

    public GameObject gameObject
    {
        get { return this; }
    }

    public void SetActive(bool value)
    {
        if (active == value)
        {
            return;
        }
        active = value;
        Scene.Refresh(this);
    }

    public T AddComponent<T>() where T : Component
    {
        Component component = AddComponentInternal(typeof(T));
        MonoBehaviour behaviour = component as MonoBehaviour;
        if (behaviour != null)
        {
            Scene.Sync(behaviour);
        }
        return (T)component;
    }

    internal Component AddComponentInternal(Type type)
    {
        if (typeof(Transform).IsAssignableFrom(type))
        {
            return rect;
        }
        Component component = (Component)Activator.CreateInstance(type, true);
        component.owner = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>()
    {
        foreach (Component component in components)
        {
            if (component is T found)
            {
                return found;
            }
        }
        return default(T);
    }

    public T[] GetComponentsInChildren<T>()
    {
        List<T> found = new List<T>();
        CollectActive(this, found);
        return found.ToArray();
    }

    private static void CollectActive<T>(GameObject go, List<T> found)
    {
        if (!go.activeInHierarchy)
        {
            return;
        }
        foreach (Component component in go.components)
        {
            if (component is T match)
            {
                found.Add(match);
            }
        }
        foreach (Transform child in go.rect.children)
        {
            CollectActive(child.owner, found);
        }
    }

    public static GameObject Find(string name)
    {
        if (name == null)
        {
            return null;
        }
        GameObject[] roots = Scene.roots.ToArray();
        if (name.IndexOf('/') < 0)
        {
            foreach (GameObject root in roots)
            {
                GameObject found = FindByName(root, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
        string[] parts = name.TrimStart('/').Split('/');
        foreach (GameObject root in roots)
        {
            if (root.active && root.objectName == parts[0])
            {
                GameObject found = FindByPath(root, parts, 1);
                if (found != null)
                {
                    return found;
                }
            }
        }
        return null;
    }

    private static GameObject FindByName(GameObject go, string name)
    {
        if (!go.active)
        {
            return null;
        }
        if (go.objectName == name)
        {
            return go;
        }
        foreach (Transform child in go.rect.children)
        {
            GameObject found = FindByName(child.owner, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    private static GameObject FindByPath(GameObject go, string[] parts, int index)
    {
        if (index == parts.Length)
        {
            return go;
        }
        foreach (Transform child in go.rect.children)
        {
            if (child.owner.active && child.owner.objectName == parts[index])
            {
                GameObject found = FindByPath(child.owner, parts, index + 1);
                if (found != null)
                {
                    return found;
                }
            }
        }
        return null;
    }
}
