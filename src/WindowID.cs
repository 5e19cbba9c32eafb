/// <summary>
/// 窗口ID，与UILoader中的注册顺序一致
/// </summary>
public enum WindowID
{
    /// <summary>
    /// Members carry no explicit numbers, so values run from 0 in declaration order; inserting a
    /// member shifts every later value, including the numbers that the host's show command accepts.
    /// </summary>
    WindowID_MainMenuView,
    WindowID_QuanGuoZuiQiang,
    WindowID_MoneyView,
    WindowID_RankView,
    WindowID_ShopView,
    WindowID_SettingPop,
    WindowID_HeroSelect,
    WindowID_UnlockShowView,
    WindowID_Bag_MYY,
    WindowID_Bag_XINSHOU,
    WindowID_Bag_MEIRI,
    WindowID_Bag_DAOJU,
    WindowID_Bag_CHONGZHI,
    WindowID_BeiBaoViewPop,
    WindowID_SignInPop,
    WindowID_HeroInfoPop,
    /// <summary>
    /// BasicItemSkillsPrefab opens this window with a MessageBoxInfo as its first argument, which
    /// AlertBoxViewPop reads.
    /// </summary>
    WindowID_AlertBoxViewPop,
    WindowID_ItemUpgradePop,
    WindowID_LuckDrawBoxPop,
    WindowID_UpdateNickNameView,
    WindowID_ChangePhotoPop,
    WindowID_OpenBoxPop,
    WindowID_GameMainMenu,
    WindowID_PausePop,
    WindowID_CountDownPop,
    WindowID_ItemPowerUpView,
    WindowID_RelivePop,
    WindowID_SettlementPop,
    WindowID_TipsPop,
    WindowID_UpgradeLevelPop,
    WindowID_SkillTipsPop,
    WindowID_StartGameTaskTipsPop,
    WindowID_xingyunzhuanpan,
    WindowID_UpdateTel,
    WindowID_ActivityView,
}

/// <summary>
/// 渠道弹框规则
/// </summary>
public enum PopUIRules
{
    /// <summary>
    /// The only rule; used as a key of RulesAndroidSet.rules.
    /// </summary>
    PopSetBagView,
}
