/*
 * Opens and closes pop-up windows by WindowID. ShowWindow checks the level lock first.
 * ReadyToShowBaseWindow loads the prefab named by UILoader on first use, parents it under the UI
 * root, caches it in allWindows and records it in showWindows. Hiding goes through each window's
 * HideWindow, which takes it out of showWindows. setup must run before any other call, because the
 * dictionaries are null until then.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// UI弹框管理器
/// </summary>
public static class UIPopManager{

    //UI组件
    public static Dictionary<WindowID, UIBaseWindow> allWindows;
    //正在显示的UI
    public static Dictionary<WindowID, UIBaseWindow> showWindows;

    private static Transform uiParent;
    public static void setup(){
        allWindows = new Dictionary<WindowID, UIBaseWindow>();
        showWindows = new Dictionary<WindowID, UIBaseWindow>();
    }

    #region 关闭窗口
    public static void HidWindowById(WindowID id) {
        if (allWindows.ContainsKey(id))
        {
            if(id == WindowID.WindowID_MoneyView){
                // The money bar is reference-counted. Example: two windows each show it, so the
                // count is 2. The first hide drops it to 1 and returns early; the second drops it
                // to 0 and hides it.
                moneyViewTimes--;
                if(moneyViewTimes > 0){
                    return;
                }
            }
            allWindows[id].HideWindow();
        }

        if ((UIPopManager.showWindows.Count == 1) && UIPopManager.showWindows.ContainsKey(WindowID.WindowID_MainMenuView))
        {
            GameSession.SetOnlyShowMainMenuTrue();
        }
    }
    /// <summary>
    /// 关闭所有窗口
    /// </summary>
    public static void HidAllWindow(params object[] args) {
        // The exclusion list is static and shared between calls, so it is cleared before new
        // exclusions are read.
        excludeWindowIdList.Clear();
        if (args != null && args.Length > 0)
        {
            foreach (var item in args)
            {
                // Each argument is unboxed as int and converted to WindowID.
                excludeWindowIdList.Add((WindowID)((int)item));
            }
        }
        // The base HideWindow changes only showWindows, not allWindows, so this enumeration is not
        // disturbed by it.
        foreach (var item in allWindows)
        {
            //例外
            if (excludeWindowIdList.Count > 0 && excludeWindowIdList.Contains(item.Key))
            {
                //不关闭
            }
            else
            {
                item.Value.HideWindow();
            }
        }
        // Hiding everything resets the money bar counter so later shows start counting from zero;
        // reset after the hides, which may count it down themselves.
        moneyViewTimes = 0;
        if ((UIPopManager.showWindows.Count == 1) && UIPopManager.showWindows.ContainsKey(WindowID.WindowID_MainMenuView))
        {
            GameSession.SetOnlyShowMainMenuTrue();
        }
    }

    #endregion
    private static List<WindowID> excludeWindowIdList = new List<WindowID>();

    #region 显示窗口
    private static int isFirstShowMainMenu = 0;   // 0 第一次进入，之后是1
    private static int moneyViewTimes = 0;
    /// <summary>
    /// 显示窗口
    /// </summary>
    /// <param name="id"></param>
    /// <param name="args">key=WindowArgs_Key</param>
    public static void ShowWindow(WindowID id, params object[] args)
    {
        if (!UILoader.IsAllowShowPop(id))
        {
            // A locked window is replaced by a tips pop-up naming the required level. The tips
            // window has no lock, so this nested call does not recurse again.
            ShowWindow(WindowID.WindowID_TipsPop, new MessageBoxInfo()
            {
                content= "玩家等级" + UILoader.GetUIPopLockLevelByWindowId(id) + "开启"
            });
            return;
        }

        // Returns null when the window is already showing. In that case its ShowWindow is not
        // called again and the new args are ignored, but the money bar count below still rises.
        UIBaseWindow window = ReadyToShowBaseWindow(id);
        if (window != null)
        {
            window.ShowWindow(args);
        }
        if(id == WindowID.WindowID_MoneyView){
            moneyViewTimes ++;
        }

        // The first main-menu show skips the bag pop-up rule. Every later show of any window lets
        // RulesAndroidSet decide whether to pop a bag view.
        if (id == WindowID.WindowID_MainMenuView && isFirstShowMainMenu == 0)
        {
            isFirstShowMainMenu = 1;
        }
        else if (RulesAndroidSet.HasPopUIRule(PopUIRules.PopSetBagView))
        {
            RulesAndroidSet.RuleSet.PopABagView(PopUIRules.PopSetBagView);
        }

        if ((UIPopManager.showWindows.Count == 1) && UIPopManager.showWindows.ContainsKey(WindowID.WindowID_MainMenuView))
        {
            GameSession.SetOnlyShowMainMenuTrue();
        }
    }

    #endregion

    #region 内部方法
    /// <summary>
    /// 获取已有UI界面
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private static UIBaseWindow GetGameWindow(WindowID id)
    {
        if (allWindows.ContainsKey(id))
        {
            return allWindows[id];
        }
        return null;
    }
    /// <summary>
    /// 准备对应的UI界面
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private static UIBaseWindow ReadyToShowBaseWindow(WindowID id)
    {
        UIBaseWindow window = GetGameWindow(id);
        if (window == null)
        {
            // If the prefab is saved active, the new window's Awake runs inside Instantiate,
            // before windowID is assigned below.
            GameObject uiObj = GameObject.Instantiate(Resources.Load<GameObject>(UILoader.GetURL(id))) as GameObject;
            if (uiParent == null)
            {
                // The root is found by name once and cached for every later window.
                uiParent = GameObject.Find(UILoader.uiRoot).transform;
            }
            uiObj.transform.SetParent(uiParent);
            uiObj.transform.localScale = Vector3.one;
            RectTransform rectTransform = uiObj.GetComponent<RectTransform>();
            rectTransform.offsetMax = new Vector2(0f, 0f);
            rectTransform.offsetMin = new Vector2(0f, 0f);
            window = uiObj.GetComponent<UIBaseWindow>();
            window.windowID = id;
            allWindows[id] = window;
        }
        if (showWindows.ContainsKey(id))
        {
            // Making it the last sibling draws it above the other UI children, even when it is
            // already showing.
            window.transform.SetSiblingIndex(uiParent.childCount);
            return null;
        }
        showWindows.Add(id, window);

        window.transform.SetSiblingIndex(uiParent.childCount);
        return window;
    }

    #endregion
}
