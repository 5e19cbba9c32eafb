// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour.
using System;

namespace UnityEngine;

public class Component : Object
{
    internal GameObject owner;
    internal bool destroyed;

    public GameObject gameObject
    {
        get { return owner; }
    }

    public Transform transform
    {
        get { return owner != null ? owner.transform : null; }
    }

    public T GetComponent<T>()
    {
        return owner.GetComponent<T>();
    }

    public T[] GetComponentsInChildren<T>()
    {
        return owner.GetComponentsInChildren<T>();
    }

    // Copies the engine's own data (not serialized fields) of a component being cloned.
    internal virtual void CopyEngineData(Component source, Func<object, object> remap)
    {
    }
}

public class Behaviour : Component
{
    /// <summary>
    /// Setting enabled here only stores the flag, whereas Unity also calls OnEnable or OnDisable on
    /// a MonoBehaviour when the value changes.
    /// </summary>
    public bool enabled { get; set; } = true;

    internal override void CopyEngineData(Component source, Func<object, object> remap)
    {
        enabled = ((Behaviour)source).enabled;
    }
}

public class MonoBehaviour : Behaviour
{
    internal bool awakened;
    internal bool awaking;
    internal bool started;
    internal bool enabledState;

    public void Invoke(string methodName, float time)
    {
        Scene.AddInvoke(this, methodName, time);
    }

    public Coroutine StartCoroutine(string methodName)
    {
        return Scene.StartCoroutine(this, methodName);
    }

    public void StopCoroutine(string methodName)
    {
        Scene.StopCoroutine(this, methodName);
    }
}
