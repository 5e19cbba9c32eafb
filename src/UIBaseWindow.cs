/*
 * Base class for pop-up windows. Unity's Awake, OnEnable and Start are forwarded to virtual hooks
 * that subclasses override. Show, hide and destroy keep UIPopManager's showWindows and allWindows
 * tables in step with the GameObject's state.
 */
using UnityEngine;
using System;

///UI基类
public class UIBaseWindow : MonoBehaviour
{
    [HideInInspector]
    public WindowID windowID;
    [HideInInspector]
    public object[] ShowArgs;
    //Unity编辑器内常用的几大事件
    private void Awake()
    {
        InitWindowOnAwake();
    }
    private void OnEnable()
    {
        InitWindowOnEnable();
    }
    private void Start()
    {
        InitWindowOnStart();
    }

    public virtual void InitWindowOnAwake() { }
    public virtual void InitWindowOnEnable() { }
    public virtual void InitWindowOnStart() { }

    /// <summary>
    /// 展示UI界面
    /// </summary>
    /// <param name="args">key=WindowArgs_Key</param>
    public virtual void ShowWindow(params object[] args)
    {
        // ShowArgs is replaced only when arguments are passed, so showing again with none keeps
        // the previous ShowArgs.
        if (args != null)
        {
            if (args.Length > 0)
            {
                ShowArgs = args;
            }
        }
        gameObject.SetActive(true);
    }
    /// <summary>
    /// 隐藏UI界面
    /// </summary>
    /// <param name="action"></param>
    public virtual void HideWindow(System.Action action = null)
    {
        if (UIPopManager.showWindows.ContainsKey(windowID))
        {
            UIPopManager.showWindows.Remove(windowID);
        }
        gameObject.SetActive(false);
        if (action != null)
        {
            action();
            action = null;
        }

        GameSession.deleteActivityPopQueue(windowID);

        // This window is already out of showWindows here, so the flag is set when the main menu is
        // the only window left.
        if ((UIPopManager.showWindows.Count == 1) && UIPopManager.showWindows.ContainsKey(WindowID.WindowID_MainMenuView))
        {
            GameSession.SetOnlyShowMainMenuTrue();
        }
    }

    /// <summary>
    /// 销毁UI界面
    /// </summary>
    /// <param name="action"></param>
    public virtual void DestroyWindow(System.Action action = null)
    {
        // Hiding first clears the showWindows entry. Destroy takes effect at the end of the frame,
        // so the callback still runs before the object is gone.
        HideWindow();
        if (UIPopManager.allWindows.ContainsKey(windowID))
        {
            UIPopManager.allWindows.Remove(windowID);
        }
        Destroy(gameObject);
        if (action != null)
        {
            action();
        }
    }
}
