/*
 * Keeps one multicast Action for each enum value. AddEventListener and RemoveEventListener combine
 * or remove delegates for that value, and Dispatch calls whatever is combined at that moment.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 全局事件，按枚举值分发
/// </summary>
public static class GlobalEvent
{
    /// <summary>
    /// Enum keys compare by type and value, so equal numbers from two different enum types stay
    /// separate.
    /// </summary>
    private static Dictionary<Enum, Action> listeners = new Dictionary<Enum, Action>();

    public static void AddEventListener(Enum evt, Action listener)
    {
        Action old;
        listeners.TryGetValue(evt, out old);
        // A missing key leaves old null, and null plus the listener is just the listener.
        listeners[evt] = old + listener;
    }

    public static void RemoveEventListener(Enum evt, Action listener)
    {
        Action old;
        if (listeners.TryGetValue(evt, out old))
        {
            // Removing the last handler stores null, which Dispatch skips.
            listeners[evt] = old - listener;
        }
    }

    public static void Dispatch(Enum evt)
    {
        Action listener;
        if (listeners.TryGetValue(evt, out listener) && listener != null)
        {
            listener();
        }
    }
}
