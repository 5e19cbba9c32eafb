using System.IO;
using UnityEngine;
using Xunit;

public class WindowTests
{
    /// <summary>
    /// GameObject.Find returns only active objects, so a window that is loaded but hidden counts as
    /// not shown here; the path matches the clone that instantiation creates under UI_Main.
    /// </summary>
    private static bool Shown(string name)
    {
        return GameObject.Find("UI_Main/" + name + "(Clone)") != null;
    }

    [Fact]
    public void ShowLoadsOnceHideKeepsDestroyDrops()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_AlertBoxViewPop, new MessageBoxInfo() { content = "一", btns = "确定" });
        UIBaseWindow alert = UIPopManager.allWindows[WindowID.WindowID_AlertBoxViewPop];
        // A loaded window is parented directly under UI_Main, which is why its sibling index gives
        // its stacking order.
        Assert.Same(GameObject.Find("UI_Main").transform, alert.transform.parent);

        // a second show only brings the shown window to the top: its arguments are not applied again
        Game.Show(WindowID.WindowID_MainMenuView);
        Game.Show(WindowID.WindowID_AlertBoxViewPop, new MessageBoxInfo() { content = "二", btns = "确定" });
        Assert.Contains("\"一\"", Game.Screen());
        Assert.DoesNotContain("\"二\"", Game.Screen());
        // After the menu opened, the alert was at index 0 and the menu at 1; the second show moved
        // the alert back to the last place, index 1.
        Assert.Equal(1, alert.transform.GetSiblingIndex());

        UIBaseWindow menu = UIPopManager.allWindows[WindowID.WindowID_MainMenuView];
        // Hiding deactivates the window and drops it from showWindows but keeps the same instance
        // in allWindows, so the later show reuses it rather than loading again.
        UIPopManager.HidWindowById(WindowID.WindowID_MainMenuView);
        Assert.False(Shown("MainMenuView"));
        Assert.False(UIPopManager.showWindows.ContainsKey(WindowID.WindowID_MainMenuView));
        Game.Show(WindowID.WindowID_MainMenuView);
        Assert.True(Shown("MainMenuView"));
        Assert.Same(menu, UIPopManager.allWindows[WindowID.WindowID_MainMenuView]);

        menu.DestroyWindow();
        // The checks come after a frame, so removal that only takes effect at the end of a frame
        // is seen; the one child left is the alert.
        PlayerLoop.Frame();
        Assert.False(UIPopManager.allWindows.ContainsKey(WindowID.WindowID_MainMenuView));
        Assert.Equal(1, GameObject.Find("UI_Main").transform.childCount);
    }

    [Fact]
    public void TheLuckyDrawBoxOpensAtPlayerLevelThree()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_LuckDrawBoxPop);
        // Below level 3 the show is refused and a tips window carries the message instead.
        Assert.False(Shown("LuckDrawBoxPop"));
        Assert.Contains("\"玩家等级3开启\"", Game.Screen());

        // the tips window has no buttons: a click on its background closes it
        Game.Click("UI_Main/TipsViewPop(Clone)/bg");
        Assert.False(Shown("TipsViewPop"));

        // At level 3 the same show opens the box and no tips window appears.
        GameSession.GetPlayerInfo().level = 3;
        Game.Show(WindowID.WindowID_LuckDrawBoxPop);
        Assert.True(Shown("LuckDrawBoxPop"));
        Assert.False(Shown("TipsViewPop"));
    }

    /// <summary>Two shows of the money bar and one hide leave it shown; the second hide hides it.</summary>
    private static void AssertTheMoneyBarCountsFromZero()
    {
        Game.Show(WindowID.WindowID_MoneyView);
        Game.Show(WindowID.WindowID_MoneyView);
        UIPopManager.HidWindowById(WindowID.WindowID_MoneyView);
        Assert.True(Shown("MoneyView"));
        UIPopManager.HidWindowById(WindowID.WindowID_MoneyView);
        Assert.False(Shown("MoneyView"));
    }

    [Fact]
    public void TheMoneyBarHidesWithItsLastUserAndHideAllResetsTheCount()
    {
        Game.Start();
        // On a fresh start the money bar's count begins at zero, so one hide per show is enough.
        AssertTheMoneyBarCountsFromZero();

        Game.Show(WindowID.WindowID_MoneyView);
        Game.Show(WindowID.WindowID_MoneyView);
        Game.Show(WindowID.WindowID_MainMenuView);
        Game.Show(WindowID.WindowID_ItemUpgradePop);    // its hide counts the money bar down too
        // The main menu's id is kept shown while everything else hides. The helper below passes
        // only if the hide-all reset the count: a leftover count from the two shows would keep the
        // bar visible after its second hide.
        UIPopManager.HidAllWindow((int)WindowID.WindowID_MainMenuView);
        Assert.False(Shown("MoneyView"));
        Assert.True(Shown("MainMenuView"));
        AssertTheMoneyBarCountsFromZero();
    }

    [Fact]
    public void GameSessionLearnsWhenOnlyTheMainMenuIsLeft()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_MainMenuView);
        Game.Show(WindowID.WindowID_MoneyView);
        // The flag is cleared first, so the assert proves that this hide set it.
        GameSession.onlyShowMainMenu = false;

        UIPopManager.HidWindowById(WindowID.WindowID_MoneyView);

        Assert.True(GameSession.onlyShowMainMenu);
    }

    [Fact]
    public void TheBackKeyAsksAndQuitsOnlyOnConfirm()
    {
        Game.Start();
        // The path is taken before any frame runs so the confirm step can check the file afresh.
        string save = Path.Combine(Game.SaveFolder, "GameData.xml");
        PlayerLoop.PressKey(KeyCode.Escape);
        // The key press is only handled inside a frame, so the alert exists only after it.
        PlayerLoop.Frame();
        string screen = Game.Screen();
        Assert.Contains("\"是否退出游戏？\"", screen);
        Assert.Contains("确定 \"确定\"", screen);
        Assert.Contains("取消 \"取消\"", screen);

        Game.Click("UI_Main/AlertBoxViewPop(Clone)/取消");
        Assert.False(Shown("AlertBoxViewPop"));
        Assert.False(PlayerLoop.QuitRequested);

        // Deleting the save first means File.Exists can only pass if the confirm wrote it.
        File.Delete(save);
        PlayerLoop.PressKey(KeyCode.Escape);
        PlayerLoop.Frame();
        Game.Click("UI_Main/AlertBoxViewPop(Clone)/确定");
        Assert.True(File.Exists(save));
        Assert.True(PlayerLoop.QuitRequested);
    }

    [Fact]
    public void AChannelRulePopsItsBagOnceButNotOnTheFirstMainMenuShow()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_MainMenuView);
        Game.Show(WindowID.WindowID_MoneyView);
        // Both windows are counted as shown before the rule is set.
        Assert.Equal(2, UIPopManager.showWindows.Count);

        RulesAndroidSet.RuleSet.rules[PopUIRules.PopSetBagView] = WindowID.WindowID_Bag_MEIRI;
        // This is the main menu's second show, so the rule fires, pops the bag window and is
        // removed.
        UIPopManager.HidWindowById(WindowID.WindowID_MainMenuView);
        Game.Show(WindowID.WindowID_MainMenuView);
        Assert.True(Shown("new_MeiRiBagView"));
        Assert.False(RulesAndroidSet.HasPopUIRule(PopUIRules.PopSetBagView));

        UIPopManager.allWindows[WindowID.WindowID_Bag_MEIRI].DestroyWindow();
        // With the rule consumed, a later show does not bring the bag back.
        Game.Show(WindowID.WindowID_MoneyView);
        Assert.False(Shown("new_MeiRiBagView"));
    }

    [Fact]
    public void TheFirstMainMenuShowSkipsTheRule()
    {
        Game.Start();
        // The rule is set before the first main menu show, which must neither pop the bag nor
        // consume the rule.
        RulesAndroidSet.RuleSet.rules[PopUIRules.PopSetBagView] = WindowID.WindowID_Bag_MEIRI;

        Game.Show(WindowID.WindowID_MainMenuView);

        Assert.False(Shown("new_MeiRiBagView"));
        Assert.True(RulesAndroidSet.HasPopUIRule(PopUIRules.PopSetBagView));
    }
}
