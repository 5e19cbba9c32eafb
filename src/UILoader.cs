/*
 * A static registry that maps each WindowID to a prefab path under Resources, an optional
 * player-level lock and a detail flag. setup fills the list once. UIPopManager calls GetURL for
 * the prefab to load and IsAllowShowPop before showing a window. Every lookup scans the list in
 * order and returns the first entry with the id. Ids that were never registered get 0 or an empty
 * string.
 */
using System.Collections.Generic;

/// <summary>
/// UI加载器，只是用来存取UI数据，不进行实例化加载，便于扩展
/// </summary>
public static class UILoader  {

    #region 图标列表

    /// <summary>
    /// //UI图标
    /// </summary>
    public static List<UIIcon> uiIconList = new List<UIIcon>();
    /// <summary>
    /// Name of the scene GameObject that UIPopManager finds with GameObject.Find and uses as the
    /// parent of every instantiated window.
    /// </summary>
    public static string uiRoot = "UI_Main";

    /// <summary>
    /// 初始化所有非游戏的UI图标内容
    /// </summary>
    public static void setup() 
    {
        // Each entry is appended empty, then filled through the last index. lockLevel and
        // openBagPop stay 0 unless set, so an entry without a lock can be shown at any level.
        // Calling setup twice appends every entry again, and lookups then find the first copy.
        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_MainMenuView;
        // Paths are relative to a Resources folder and name the prefab without extension, as
        // Resources.Load expects.
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/MainMenu/MainMenuView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_QuanGuoZuiQiang;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/MainMenu/QuanGuoZuiQiang";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_MoneyView;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Useitem/MoneyView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_RankView;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Rank/RankView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_ShopView;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Shop/ShopView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_SettingPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/GameSetting/GameSetting";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_HeroSelect;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/HeroAndClothes/HeroSelectPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_UnlockShowView;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/HeroAndClothes/UnlockShowView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_Bag_MYY;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/new_MYYBagView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_Bag_XINSHOU;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/new_XinShouBagView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_Bag_MEIRI;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/new_MeiRiBagView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_Bag_DAOJU;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/new_DaoJuBagView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_Bag_CHONGZHI;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/new_ChongZhiBagView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_BeiBaoViewPop;
        // The backpack window is loaded from the Shop folder, not from Bag; only this path decides
        // which prefab is used.
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Shop/BagView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_SignInPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/SignIn/SignInPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_HeroInfoPop;
        // HeroInfoPop loads the PlayerInfoPop prefab from the Task folder.
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Task/PlayerInfoPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_AlertBoxViewPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/AlertBox/AlertBoxViewPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_ItemUpgradePop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Lab/ItemUpgradePop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_LuckDrawBoxPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Lab/LuckDrawBoxPop";
        // The only lock set in this list. A player below level 3 who asks for the lucky-draw
        // window gets UIPopManager's tips pop-up instead.
        uiIconList[uiIconList.Count - 1].lockLevel = 3;

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_UpdateNickNameView;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/PlayerInfo/UpdateNickNameView";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_ChangePhotoPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/PlayerInfo/ChangePhotoPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_OpenBoxPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Lab/BaoxiangView_S";

        // From here to the settlement pop-up the prefabs load from UIGame rather than UIMainMenu.
        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_GameMainMenu;
        uiIconList[uiIconList.Count - 1].url = "UIGame/Menu/GameMain_S";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_PausePop;
        uiIconList[uiIconList.Count - 1].url = "UIGame/Pause/PausePop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_CountDownPop;
        uiIconList[uiIconList.Count - 1].url = "UIGame/Pause/CountDownPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_ItemPowerUpView;
        uiIconList[uiIconList.Count - 1].url = "UIGame/ItemPowerUP/ItemPowerUp";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_RelivePop;
        uiIconList[uiIconList.Count - 1].url = "UIGame/Reborn/RelivePop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_SettlementPop;
        uiIconList[uiIconList.Count - 1].url = "UIGame/Reborn/SettlementPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_TipsPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/AlertBox/TipsViewPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_UpgradeLevelPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Task/UpgradeLevelPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_SkillTipsPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/AlertBox/SkillTipsPop";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_StartGameTaskTipsPop;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Task/StartGameTaskTipsPop";
        /////////////活动新加///////////////////////////
        uiIconList.Add(new UIIcon());
        // The lucky wheel, phone entry and activity windows are found by the same scan as the
        // rest; order matters only if an id appears twice.
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_xingyunzhuanpan;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/xingyunzhuanpan";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_UpdateTel;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Bag/UpdateTel";

        uiIconList.Add(new UIIcon());
        uiIconList[uiIconList.Count - 1].windowId = WindowID.WindowID_ActivityView;
        uiIconList[uiIconList.Count - 1].url = "UIMainMenu/Activity/ActivityView";
    }
    #endregion

    /// <summary>
    /// 判断当前玩家是否符合弹出该窗口的等级
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static bool IsAllowShowPop(WindowID id)
    {
        // The level is read from the session on every call, so a level-up takes effect on the next
        // show without running setup again.
        int level = GameSession.GetPlayerInfo().level;
        // Example: for the lucky-draw window, level 2 gives 2 >= 3, false. Level 3 or higher gives
        // true, as does any id whose lock is 0 or that is unregistered.
        return level >= GetUIPopLockLevelByWindowId(id);
    }

    /// <summary>
    /// 获取解锁等级 -- 玩家等级
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static int GetUIPopLockLevelByWindowId(WindowID id)
    {
        // Linear scan in registration order, stopping at the first match.
        foreach (var item in uiIconList)
        {
            if (item.windowId == id)
            {
                return item.lockLevel;
            }
        }

        // Unregistered ids get 0, which IsAllowShowPop treats as no lock.
        return 0;
    }

    /// <summary>
    /// 获取打开详情标记
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static int GetUIPopOpenBagByWindowId(WindowID id)
    {
        // Same scan as above, but reads openBagPop; 0 means the detail view is not opened.
        foreach (var item in uiIconList)
        {
            if (item.windowId == id)
            {
                return item.openBagPop;
            }
        }

        // No entry in setup sets openBagPop, so every registered id also returns 0 here.
        return 0;
    }

    /// <summary>
    /// 获取url名字
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetURL(WindowID id)
    {
        // Stays empty when the id is not registered; the loop stops at the first match.
        string urlStr =  string.Empty;
        for (int i = 0; i < uiIconList.Count; i++)
        {
            if (uiIconList[i].windowId == id)
            {
                urlStr = uiIconList[i].url;
                break;
            }
        }
        return urlStr;
    }
}
