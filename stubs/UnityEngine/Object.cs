// Stand-in for the Unity engine: the base of every engine object.
using System;

namespace UnityEngine;

/// <summary>
/// Object has no == overload in this stub, so a destroyed object still compares non-null, unlike in
/// Unity.
/// </summary>
public class Object
{
    internal string objectName;

    public string name
    {
        get
        {
            Component component = this as Component;
            if (component != null && component.owner != null)
            {
                return component.owner.objectName;
            }
            return objectName;
        }
        set
        {
            Component component = this as Component;
            if (component != null && component.owner != null)
            {
                component.owner.objectName = value;
            }
            else
            {
                objectName = value;
            }
        }
    }

    public static void Destroy(Object obj)
    {
        Scene.Destroy(obj);
    }

    public static T Instantiate<T>(T original) where T : Object
    {
        return Cloner.Instantiate(original);
    }
}
