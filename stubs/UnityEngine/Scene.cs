// Stand-in for the Unity engine: the scene, the lifecycle messages, destroys, coroutines and invokes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

internal static class Scene
{
    internal const float TimeEpsilon = 0.0001f;

    internal static readonly List<GameObject> roots = new List<GameObject>();
    internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
    internal static readonly List<Object> pendingDestroys = new List<Object>();
    internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
    internal static readonly List<Invocation> invokes = new List<Invocation>();
    internal static bool inFrame;

    private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

    internal sealed class Invocation
    {
        internal MonoBehaviour target;
        internal MethodInfo method;
        internal float due;
    }

    // A parameterless instance method, private too, declared on the type or a base type below MonoBehaviour.
    internal static MethodInfo FindMethod(Type type, string name)
    {
        (Type, string) key = (type, name);
        if (methods.TryGetValue(key, out MethodInfo cached))
        {
            return cached;
        }
        MethodInfo found = null;
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            found = t.GetMethod(name, flags, null, Type.EmptyTypes, null);
            if (found != null)
            {
                break;
            }
        }
        methods[key] = found;
        return found;
    }

    internal static object Call(MonoBehaviour behaviour, MethodInfo method)
    {
        // Exceptions from a message reach the caller unwrapped and end the loop in progress; Unity
        // instead logs an exception thrown by a message and goes on with the other behaviours.
        return method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    private static void Send(MonoBehaviour behaviour, string message)
    {
        MethodInfo method = FindMethod(behaviour.GetType(), message);
        if (method != null)
        {
            Call(behaviour, method);
        }
    }

    // Brings one behaviour's Awake/OnEnable/OnDisable in line with its GameObject's active-in-hierarchy.
    internal static void Sync(MonoBehaviour behaviour)
    {
        GameObject go = behaviour.owner;
        if (behaviour.destroyed || behaviour.awaking || go == null || go.asset)
        {
            return;
        }
        bool active = !go.destroyed && go.activeInHierarchy;
        if (active && !behaviour.enabledState)
        {
            if (!behaviour.awakened)
            {
                behaviour.awakened = true;
                behaviours.Add(behaviour);
                behaviour.awaking = true;
                try
                {
                    Send(behaviour, "Awake");
                }
                finally
                {
                    behaviour.awaking = false;
                }
                if (behaviour.destroyed || behaviour.enabledState || go.destroyed || !go.activeInHierarchy)
                {
                    return;
                }
            }
            behaviour.enabledState = true;
            Send(behaviour, "OnEnable");
        }
        else if (!active && behaviour.enabledState)
        {
            behaviour.enabledState = false;
            StopCoroutines(behaviour);
            Send(behaviour, "OnDisable");
        }
    }

    // Syncs every behaviour of go and its subtree, parents before children.
    internal static void Refresh(GameObject go)
    {
        if (go.asset || go.destroyed)
        {
            return;
        }
        foreach (Component component in go.components.ToArray())
        {
            if (component is MonoBehaviour behaviour && behaviour.owner == go)
            {
                Sync(behaviour);
            }
        }
        foreach (Transform child in go.rect.children.ToArray())
        {
            if (child.parentTransform == go.rect)
            {
                Refresh(child.owner);
            }
        }
    }

    internal static void SetParent(Transform transform, Transform parent)
    {
        GameObject go = transform.owner;
        if (parent == transform.parentTransform)
        {
            return;
        }
        for (Transform t = parent; t != null; t = t.parentTransform)
        {
            if (t == transform)
            {
                throw new InvalidOperationException("A transform cannot be parented under itself or its own child.");
            }
        }
        if (transform.parentTransform != null)
        {
            transform.parentTransform.children.Remove(transform);
        }
        else
        {
            roots.Remove(go);
        }
        transform.parentTransform = parent;
        if (parent != null)
        {
            parent.children.Add(transform);
        }
        else if (!go.asset)
        {
            roots.Add(go);
        }
        Refresh(go);
    }

    internal static void Destroy(Object obj)
    {
        if (obj == null)
        {
            return;
        }
        // Outside a frame the object is destroyed at once, whereas Unity's Object.Destroy always
        // waits until after the current Update loop.
        if (inFrame)
        {
            if (!pendingDestroys.Contains(obj))
            {
                pendingDestroys.Add(obj);
            }
            return;
        }
        DestroyNow(obj);
    }

    internal static void FlushDestroys()
    {
        while (pendingDestroys.Count > 0)
        {
            Object obj = pendingDestroys[0];
            pendingDestroys.RemoveAt(0);
            DestroyNow(obj);
        }
    }

    private static void DestroyNow(Object obj)
    {
        GameObject go = obj as GameObject;
        if (go != null)
        {
            DestroyGameObject(go);
            return;
        }
        Component component = obj as Component;
        // A Transform is skipped silently here; Unity refuses to destroy a Transform component and
        // logs an error.
        if (component != null && !(component is Transform) && !component.destroyed && component.owner != null && !component.owner.asset)
        {
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && behaviour.enabledState)
            {
                behaviour.enabledState = false;
                StopCoroutines(behaviour);
                Send(behaviour, "OnDisable");
            }
            component.destroyed = true;
            component.owner.components.Remove(component);
            if (behaviour != null)
            {
                Forget(behaviour);
            }
        }
    }

    private static void DestroyGameObject(GameObject go)
    {
        if (go.destroyed || go.asset)
        {
            return;
        }
        List<GameObject> nodes = new List<GameObject>();
        Collect(go, nodes);
        foreach (GameObject node in nodes)
        {
            node.destroyed = true;
        }
        foreach (GameObject node in nodes)
        {
            foreach (Component component in node.components.ToArray())
            {
                if (component is MonoBehaviour behaviour && behaviour.enabledState)
                {
                    behaviour.enabledState = false;
                    StopCoroutines(behaviour);
                    Send(behaviour, "OnDisable");
                }
            }
        }
        foreach (GameObject node in nodes)
        {
            foreach (Component component in node.components.ToArray())
            {
                component.destroyed = true;
                if (component is MonoBehaviour behaviour)
                {
                    Forget(behaviour);
                }
            }
        }
        if (go.rect.parentTransform != null)
        {
            go.rect.parentTransform.children.Remove(go.rect);
            go.rect.parentTransform = null;
        }
        else
        {
            roots.Remove(go);
        }
    }

    // Ends a destroyed behaviour: no more frames, coroutines or invokes; OnDestroy if it was awakened.
    private static void Forget(MonoBehaviour behaviour)
    {
        StopCoroutines(behaviour);
        behaviours.Remove(behaviour);
        invokes.RemoveAll(i => i.target == behaviour);
        if (behaviour.awakened)
        {
            Send(behaviour, "OnDestroy");
        }
    }

    internal static void Collect(GameObject go, List<GameObject> nodes)
    {
        nodes.Add(go);
        foreach (Transform child in go.rect.children)
        {
            Collect(child.owner, nodes);
        }
    }

    /// <summary>
    /// Everything is only marked destroyed: no OnDisable or OnDestroy is sent, unlike Unity
    /// unloading a scene, which sends both.
    /// </summary>
    internal static void Clear()
    {
        foreach (GameObject root in roots)
        {
            List<GameObject> nodes = new List<GameObject>();
            Collect(root, nodes);
            foreach (GameObject node in nodes)
            {
                node.destroyed = true;
                foreach (Component component in node.components)
                {
                    component.destroyed = true;
                }
            }
        }
        roots.Clear();
        behaviours.Clear();
        pendingDestroys.Clear();
        foreach (Coroutine coroutine in coroutines)
        {
            coroutine.stopped = true;
        }
        coroutines.Clear();
        invokes.Clear();
        inFrame = false;
    }

    internal static void RunStarts()
    {
        List<MonoBehaviour> due = behaviours.FindAll(b => !b.started && b.enabledState && !b.destroyed);
        foreach (MonoBehaviour behaviour in due)
        {
            if (!behaviour.started && behaviour.enabledState && !behaviour.destroyed)
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
        }
    }

    internal static void RunUpdates()
    {
        List<MonoBehaviour> due = behaviours.FindAll(b => b.started && b.enabledState && !b.destroyed);
        foreach (MonoBehaviour behaviour in due)
        {
            if (behaviour.enabledState && !behaviour.destroyed)
            {
                Send(behaviour, "Update");
            }
        }
    }

    internal static Coroutine StartCoroutine(MonoBehaviour behaviour, string methodName)
    {
        // An inactive owner gives null silently here; Unity also gives null but logs that the
        // coroutine could not be started.
        if (behaviour.destroyed || behaviour.owner == null || behaviour.owner.asset || !behaviour.owner.activeInHierarchy)
        {
            return null;
        }
        MethodInfo method = FindMethod(behaviour.GetType(), methodName);
        if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
        {
            // A missing or non-IEnumerator method throws here, while Unity's string overload of
            // StartCoroutine logs an error instead.
            throw new MissingMethodException(behaviour.GetType().FullName, methodName);
        }
        Coroutine coroutine = new Coroutine();
        coroutine.owner = behaviour;
        coroutine.methodName = methodName;
        coroutine.routine = (IEnumerator)Call(behaviour, method);
        coroutines.Add(coroutine);
        Step(coroutine);
        return coroutine;
    }

    // Runs a coroutine up to its next yield; any yielded value waits one frame.
    private static void Step(Coroutine coroutine)
    {
        // Unity waits out WaitForSeconds and its other yield instructions, but here those resume
        // on the next frame like any other yielded value.
        coroutine.readyFrame = inFrame ? Time.frameCount + 1 : Time.frameCount;
        bool more = false;
        try
        {
            more = coroutine.routine != null && coroutine.routine.MoveNext();
        }
        finally
        {
            if (!more)
            {
                Stop(coroutine);
            }
        }
    }

    internal static void RunCoroutines()
    {
        foreach (Coroutine coroutine in coroutines.ToArray())
        {
            if (!coroutine.stopped && coroutine.readyFrame <= Time.frameCount)
            {
                Step(coroutine);
            }
        }
    }

    private static void Stop(Coroutine coroutine)
    {
        coroutine.stopped = true;
        coroutines.Remove(coroutine);
    }

    internal static void StopCoroutine(MonoBehaviour behaviour, string methodName)
    {
        foreach (Coroutine coroutine in coroutines.ToArray())
        {
            if (coroutine.owner == behaviour && coroutine.methodName == methodName)
            {
                Stop(coroutine);
            }
        }
    }

    internal static void StopCoroutines(MonoBehaviour behaviour)
    {
        foreach (Coroutine coroutine in coroutines.ToArray())
        {
            if (coroutine.owner == behaviour)
            {
                Stop(coroutine);
            }
        }
    }

    internal static void AddInvoke(MonoBehaviour behaviour, string methodName, float time)
    {
        MethodInfo method = FindMethod(behaviour.GetType(), methodName);
        if (method == null)
        {
            // A missing method throws here; Unity's Invoke logs an error and carries on.
            throw new MissingMethodException(behaviour.GetType().FullName, methodName);
        }
        Invocation invocation = new Invocation();
        invocation.target = behaviour;
        invocation.method = method;
        invocation.due = Time.time + time;
        invokes.Add(invocation);
    }

    internal static void RunInvokes()
    {
        foreach (Invocation invocation in invokes.ToArray())
        {
            if (Time.time + TimeEpsilon >= invocation.due && invokes.Remove(invocation) && !invocation.target.destroyed)
            {
                Call(invocation.target, invocation.method);
            }
        }
    }
}
