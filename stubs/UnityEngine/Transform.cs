// Stand-in for the Unity engine: Transform and RectTransform (local values only, no layout).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component, IEnumerable
{
    internal Transform parentTransform;
    internal readonly List<Transform> children = new List<Transform>();

    internal Transform()
    {
    }

    public Transform parent
    {
        get { return parentTransform; }
        set { SetParent(value); }
    }

    /// <summary>
    /// Local position, scale and angles are left as they are; Unity's SetParent(parent) keeps the
    /// world position instead and changes the local values to match.
    /// </summary>
    public void SetParent(Transform parent)
    {
        Scene.SetParent(this, parent);
    }

    public int childCount
    {
        get { return children.Count; }
    }

    public Transform GetChild(int index)
    {
        return children[index];
    }

    public void SetSiblingIndex(int index)
    {
        if (parentTransform != null)
        {
            List<Transform> siblings = parentTransform.children;
            siblings.Remove(this);
            siblings.Insert(Math.Clamp(index, 0, siblings.Count), this);
        }
        else if (Scene.roots.Remove(owner))
        {
            Scene.roots.Insert(Math.Clamp(index, 0, Scene.roots.Count), owner);
        }
    }

    public int GetSiblingIndex()
    {
        if (parentTransform != null)
        {
            return parentTransform.children.IndexOf(this);
        }
        return Math.Max(0, Scene.roots.IndexOf(owner));
    }

    public Vector3 localPosition { get; set; }

    public Vector3 localScale { get; set; } = Vector3.one;

    public Vector3 localEulerAngles { get; set; }

    public IEnumerator GetEnumerator()
    {
        return children.ToArray().GetEnumerator();
    }

    internal override void CopyEngineData(Component source, Func<object, object> remap)
    {
        Transform other = (Transform)source;
        localPosition = other.localPosition;
        localScale = other.localScale;
        localEulerAngles = other.localEulerAngles;
    }
}

public sealed class RectTransform : Transform
{
    internal RectTransform()
    {
    }

    public Vector2 offsetMax { get; set; }

    public Vector2 offsetMin { get; set; }

    public Vector2 sizeDelta { get; set; }

    internal override void CopyEngineData(Component source, Func<object, object> remap)
    {
        base.CopyEngineData(source, remap);
        RectTransform other = (RectTransform)source;
        offsetMax = other.offsetMax;
        offsetMin = other.offsetMin;
        sizeDelta = other.sizeDelta;
    }
}
