// Stand-in for the Unity engine: Instantiate, cloning a GameObject tree and its serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

internal static class Cloner
{
    internal static T Instantiate<T>(T original) where T : Object
    {
        if (original == null)
        {
            throw new ArgumentException("The Object you want to instantiate is null.");
        }
        GameObject source = original as GameObject;
        if (source == null && original is Component component)
        {
            source = component.owner;
        }
        if (source == null)
        {
            // Unity can also clone other Objects, such as a Material, while this stub accepts only
            // a GameObject or a Component and throws for anything else.
            throw new ArgumentException("Only a GameObject or a Component can be instantiated: " + original.GetType().FullName);
        }
        Dictionary<Object, Object> map = new Dictionary<Object, Object>();
        List<Component> originals = new List<Component>();
        GameObject root = CloneTree(source, null, map, originals);
        root.objectName = source.objectName + "(Clone)";
        Func<object, object> remap = value => Remap(value, map);
        foreach (Component from in originals)
        {
            Component to = (Component)map[from];
            CopyFields(from, to, remap);
            to.CopyEngineData(from, remap);
        }
        Scene.roots.Add(root);
        Scene.Refresh(root);
        return (T)map[original];
    }

    private static GameObject CloneTree(GameObject source, GameObject parent, Dictionary<Object, Object> map, List<Component> originals)
    {
        GameObject go = new GameObject(source.objectName, false);
        go.active = source.active;
        go.layer = source.layer;
        map[source] = go;
        map[source.rect] = go.rect;
        originals.Add(source.rect);
        foreach (Component component in source.components)
        {
            if (component is Transform)
            {
                continue;
            }
            Component copy = (Component)Activator.CreateInstance(component.GetType(), true);
            copy.owner = go;
            go.components.Add(copy);
            map[component] = copy;
            originals.Add(component);
        }
        if (parent != null)
        {
            go.rect.parentTransform = parent.rect;
            parent.rect.children.Add(go.rect);
        }
        foreach (Transform child in source.rect.children)
        {
            CloneTree(child.owner, go, map, originals);
        }
        return go;
    }

    internal static bool IsSerialized(FieldInfo field)
    {
        return !field.IsStatic
            && !field.IsLiteral
            && !field.IsDefined(typeof(NonSerializedAttribute), false)
            && (field.IsPublic || field.IsDefined(typeof(SerializeField), false))
            && !typeof(Delegate).IsAssignableFrom(field.FieldType);
    }

    internal static bool IsEngineBase(Type type)
    {
        return type == null || type == typeof(MonoBehaviour) || type == typeof(Behaviour) || type == typeof(Component);
    }

    private static void CopyFields(Component from, Component to, Func<object, object> remap)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        for (Type type = from.GetType(); !IsEngineBase(type); type = type.BaseType)
        {
            foreach (FieldInfo field in type.GetFields(flags))
            {
                // Unity skips readonly fields and copies instances of serializable classes by
                // value. Here every field that passes IsSerialized is copied, readonly ones
                // included. A value that is not an engine object inside the cloned tree is shared
                // with the original, and arrays and lists are copied only one level deep.
                if (IsSerialized(field))
                {
                    field.SetValue(to, remap(field.GetValue(from)));
                }
            }
        }
    }

    private static object Remap(object value, Dictionary<Object, Object> map)
    {
        if (value == null)
        {
            return null;
        }
        Type type = value.GetType();
        if (type.IsArray && type.GetArrayRank() == 1)
        {
            Array array = (Array)value;
            Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                copy.SetValue(RemapObject(array.GetValue(i), map), i);
            }
            return copy;
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
        {
            IList copy = (IList)Activator.CreateInstance(type);
            foreach (object item in (IList)value)
            {
                copy.Add(RemapObject(item, map));
            }
            return copy;
        }
        return RemapObject(value, map);
    }

    private static object RemapObject(object value, Dictionary<Object, Object> map)
    {
        Object obj = value as Object;
        if (obj != null && map.TryGetValue(obj, out Object clone))
        {
            return clone;
        }
        return value;
    }
}
