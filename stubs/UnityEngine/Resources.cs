// Stand-in for the Unity engine: Resources.Load, reading the plain-text prefab files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine;

public static class Resources
{
    private static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();
    private static readonly Dictionary<string, Type> componentTypes = new Dictionary<string, Type>();

    public static T Load<T>(string path) where T : Object
    {
        GameObject root = LoadAsset(path);
        if (root == null)
        {
            return null;
        }
        if (typeof(T).IsAssignableFrom(typeof(GameObject)))
        {
            return root as T;
        }
        foreach (Component component in root.components)
        {
            if (component is T found)
            {
                return found;
            }
        }
        return null;
    }

    internal static void ClearCache()
    {
        assets.Clear();
    }

    private static GameObject LoadAsset(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        if (assets.TryGetValue(path, out GameObject cached))
        {
            return cached;
        }
        // Unity's Resources.Load reads assets built into the player. This stub reads a text file,
        // Resources/<path>.prefab, under AppContext.BaseDirectory, gives null when the file is
        // absent, and keeps the parsed tree for later calls with the same path.
        string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab");
        if (!File.Exists(file))
        {
            return null;
        }
        GameObject root = Parse(file, Path.GetFileName(path));
        assets[path] = root;
        return root;
    }

    private static GameObject Parse(string file, string rootName)
    {
        string[] lines = File.ReadAllLines(file, Encoding.UTF8);
        GameObject root = new GameObject(rootName, true);
        // Unity stores prefabs as serialized assets, but here the first line names the root's one
        // component class. Each later line is a '#' comment, an 'inactive: a, b' line or an 'a.b =
        // c' line, where each side is a dotted path of fields or properties starting from that
        // component.
        string className = lines.Length > 0 ? lines[0].Trim() : string.Empty;
        if (className.Length == 0)
        {
            return root;
        }
        Type type = FindComponentType(className);
        if (type == null)
        {
            throw new InvalidDataException(file + ": no component class named " + className);
        }
        Component main = root.AddComponentInternal(type);
        Fill(main, root, 0);
        for (int i = 1; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length == 0 || line.StartsWith("#"))
            {
                continue;
            }
            string where = file + ":" + (i + 1) + ": ";
            if (line.StartsWith("inactive:"))
            {
                foreach (string part in line.Substring("inactive:".Length).Split(','))
                {
                    string path = part.Trim();
                    if (path.Length > 0)
                    {
                        GameObject go = GameObjectOf(Resolve(main, path, where));
                        if (go == null)
                        {
                            throw new InvalidDataException(where + path + " is not a GameObject or a component");
                        }
                        go.SetActive(false);
                    }
                }
                continue;
            }
            int equals = line.IndexOf('=');
            if (equals < 0)
            {
                throw new InvalidDataException(where + "expected 'a.b = c' or 'inactive: a, b'");
            }
            string left = line.Substring(0, equals).Trim();
            // For example, 'panel.title = label' reads field label of the root component, then
            // stores it into the title member of what field panel holds. If title is a Text, the
            // Text component is taken off label's GameObject.
            object value = Resolve(main, line.Substring(equals + 1).Trim(), where);
            int dot = left.LastIndexOf('.');
            object target = dot < 0 ? main : Resolve(main, left.Substring(0, dot), where);
            SetMember(target, left.Substring(dot + 1), value, where);
        }
        return root;
    }

    // Gives each null serialized GameObject/Transform/component field a child named after it, recursively.
    private static void Fill(Component component, GameObject owner, int depth)
    {
        if (depth > 32)
        {
            throw new InvalidDataException("prefab fields nest too deep at " + component.GetType().FullName);
        }
        List<Type> types = new List<Type>();
        for (Type t = component.GetType(); !Cloner.IsEngineBase(t); t = t.BaseType)
        {
            types.Insert(0, t);
        }
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        foreach (Type type in types)
        {
            foreach (FieldInfo field in type.GetFields(flags))
            {
                Type fieldType = field.FieldType;
                if (!Cloner.IsSerialized(field) || field.IsDefined(typeof(HideInInspector), false)
                    || (fieldType != typeof(GameObject) && !typeof(Component).IsAssignableFrom(fieldType))
                    || field.GetValue(component) != null)
                {
                    continue;
                }
                // Unity leaves an unassigned reference in a prefab null. This stub instead makes a
                // child named after the field and, for a component type, fills that component's
                // own fields the same way.
                GameObject child = new GameObject(field.Name, true);
                child.rect.parentTransform = owner.rect;
                owner.rect.children.Add(child.rect);
                if (fieldType == typeof(GameObject))
                {
                    field.SetValue(component, child);
                }
                else
                {
                    Component added = child.AddComponentInternal(fieldType);
                    field.SetValue(component, added);
                    Fill(added, child, depth + 1);
                }
            }
        }
    }

    private static object Resolve(Component main, string path, string where)
    {
        object current = main;
        foreach (string part in path.Split('.'))
        {
            string name = part.Trim();
            if (current == null)
            {
                throw new InvalidDataException(where + "null before ." + name + " in " + path);
            }
            current = GetMember(current, name, where);
        }
        if (current == null)
        {
            throw new InvalidDataException(where + path + " is null");
        }
        return current;
    }

    private static object GetMember(object target, string name, string where)
    {
        GameObject go = target as GameObject;
        if (go != null)
        {
            foreach (Component component in go.components)
            {
                if (FindField(component.GetType(), name) != null)
                {
                    return GetMember(component, name, where);
                }
            }
        }
        FieldInfo field = FindField(target.GetType(), name);
        if (field != null)
        {
            return field.GetValue(target);
        }
        PropertyInfo property = FindProperty(target.GetType(), name);
        if (property != null && property.GetMethod != null)
        {
            return property.GetValue(target);
        }
        throw new InvalidDataException(where + target.GetType().FullName + " has no member " + name);
    }

    private static void SetMember(object target, string name, object value, string where)
    {
        FieldInfo field = FindField(target.GetType(), name);
        if (field != null)
        {
            field.SetValue(target, Convert(value, field.FieldType, where));
            return;
        }
        PropertyInfo property = FindProperty(target.GetType(), name);
        if (property != null && property.SetMethod != null)
        {
            property.SetValue(target, Convert(value, property.PropertyType, where));
            return;
        }
        throw new InvalidDataException(where + target.GetType().FullName + " has no settable member " + name);
    }

    private static object Convert(object value, Type type, string where)
    {
        if (type.IsInstanceOfType(value))
        {
            return value;
        }
        GameObject go = GameObjectOf(value);
        if (go != null && type == typeof(GameObject))
        {
            return go;
        }
        if (go != null && typeof(Component).IsAssignableFrom(type))
        {
            foreach (Component component in go.components)
            {
                if (type.IsInstanceOfType(component))
                {
                    return component;
                }
            }
        }
        throw new InvalidDataException(where + value.GetType().FullName + " does not fit " + type.FullName);
    }

    private static GameObject GameObjectOf(object value)
    {
        GameObject go = value as GameObject;
        if (go != null)
        {
            return go;
        }
        Component component = value as Component;
        return component != null ? component.owner : null;
    }

    private const BindingFlags DeclaredMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    private static FieldInfo FindField(Type type, string name)
    {
        return FindOnTypeOrBases(type, t => t.GetField(name, DeclaredMembers));
    }

    private static PropertyInfo FindProperty(Type type, string name)
    {
        return FindOnTypeOrBases(type, t => t.GetProperty(name, DeclaredMembers));
    }

    private static T FindOnTypeOrBases<T>(Type type, Func<Type, T> find) where T : class
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            T member = find(t);
            if (member != null)
            {
                return member;
            }
        }
        return null;
    }

    // A component class by FullName, else by Name, in the loaded assemblies.
    private static Type FindComponentType(string name)
    {
        if (componentTypes.TryGetValue(name, out Type cached))
        {
            return cached;
        }
        Type byName = null;
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types;
            }
            foreach (Type type in types)
            {
                if (type == null || type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
                {
                    continue;
                }
                if (type.FullName == name)
                {
                    componentTypes[name] = type;
                    return type;
                }
                if (byName == null && type.Name == name)
                {
                    byName = type;
                }
            }
        }
        if (byName != null)
        {
            componentTypes[name] = byName;
        }
        return byName;
    }
}
