/*
 * Tests the level-up pop and the skill upgrade pop. Screen text and each row's Text components are
 * checked, along with the star balance of item 3000001 and the saved skill level. Row reads one
 * item's five labels joined by spaces. Star amounts are set by adding the difference to the
 * current count. A restart on the same folder confirms that an upgrade persisted.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UpgradeTests
{
    private const string Pop = "UI_Main/ItemUpgradePop(Clone)/";
    private const int Shield = 12000002;

    /// <summary>
    /// At the last level the next-bonus and price labels are empty, which leaves the joined row
    /// ending in two spaces.
    /// </summary>
    private static string Row(string item)
    {
        return string.Join(" ", new[] { "nameText", "levelText", "lifeText", "nextAddText", "priceText" }
            .Select(f => GameObject.Find(Pop + item + "/" + f).GetComponent<Text>().text));
    }

    private static int Stars
    {
        get { return GameSession.GetItemCount(3000001); }
    }

    [Fact]
    public void TheLevelUpPopShowsTheLevelThenItsBonusAndClosesOnItsButton()
    {
        Game.Start();
        GameSession.GetPlayerInfo().level = 3;
        Game.Show(WindowID.WindowID_UpgradeLevelPop);
        // The level shows at once. The score-bonus text stays empty until the loop has run for a
        // while.
        Assert.Contains("levelText \"3\"\n    defenjiachengText \"\"", Game.Screen());

        PlayerLoop.Run(3);
        Assert.Contains("defenjiachengText \"得分加成:3倍\"", Game.Screen());

        Game.Click("UI_Main/UpgradeLevelPop(Clone)/closeBtn");
        Assert.Null(GameObject.Find("UI_Main/UpgradeLevelPop(Clone)"));
        Assert.False(UIPopManager.allWindows.ContainsKey(WindowID.WindowID_UpgradeLevelPop));
    }

    [Fact]
    public void TheSkillPopShowsTheMoneyBarAndARowPerItemWithItsNextPrice()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_ItemUpgradePop);
        Assert.NotNull(GameObject.Find("UI_Main/MoneyView(Clone)"));
        // One upgradeBtn line per skill row, four in all.
        Assert.Equal(4, Game.Screen().Split('\n').Count(l => l.Trim() == "upgradeBtn"));
        Assert.Equal("超级磁铁 1 5 +1 200", Row("超级磁铁"));
        Assert.Equal("超级护盾 1 5 +2 200", Row("超级护盾"));
        Assert.Equal("美食降临 1 5 +1 400", Row("美食降临"));
        Assert.Equal("无敌冲刺 1 5 +1 300", Row("无敌冲刺"));
        Assert.True(GameObject.Find(Pop + "超级护盾/iconParent/Item_HuDun(Clone)").activeInHierarchy);
        Assert.DoesNotContain("descWindow", Game.Screen());

        Game.Click(Pop + "descBtn");
        Assert.Contains("descWindow", Game.Screen());
        Game.Click(Pop + "closeBtn");
        Assert.Null(GameObject.Find("UI_Main/ItemUpgradePop(Clone)"));
        Assert.Null(GameObject.Find("UI_Main/MoneyView(Clone)"));
    }

    [Fact]
    public void AHiddenSkillPopShowsItsRowsOnceWhenShownAgain()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_ItemUpgradePop);
        // Hiding removes the money bar. Showing again must bring it back and must not add a second
        // set of rows.
        UIPopManager.HidWindowById(WindowID.WindowID_ItemUpgradePop);
        Assert.Null(GameObject.Find("UI_Main/MoneyView(Clone)"));

        Game.Show(WindowID.WindowID_ItemUpgradePop);
        Assert.Equal(4, Game.Screen().Split('\n').Count(l => l.Trim() == "upgradeBtn"));
        Assert.NotNull(GameObject.Find("UI_Main/MoneyView(Clone)"));
    }

    [Fact]
    public void AnUpgradeTakesThePriceAndTooFewStarsOnlyAlert()
    {
        Game.Start();
        // Adding 199 minus the current count leaves exactly 199 stars, one short of the 200 price.
        GameSession.ProductItemCount(new SaveItemCount(3000001, 199 - Stars));
        Game.Show(WindowID.WindowID_ItemUpgradePop);

        Game.Click(Pop + "超级护盾/upgradeBtn");
        Assert.Contains("\"星星不足\"", Game.Screen());
        Assert.Equal(199, Stars);
        Assert.Equal(1, GameSession.GetBasicItemLevelByBasicItemId(Shield));
        Assert.Equal("超级护盾 1 5 +2 200", Row("超级护盾"));
        Game.Click("UI_Main/AlertBoxViewPop(Clone)/确定");

        GameSession.ProductItemCount(new SaveItemCount(3000001, 1));
        // With exactly 200 stars the upgrade leaves 0. The row moves to level 2, life 7, +3 next
        // and price 400.
        Game.Click(Pop + "超级护盾/upgradeBtn");
        Assert.Equal(0, Stars);
        Assert.Equal("超级护盾 2 7 +3 400", Row("超级护盾"));
        Assert.Null(GameObject.Find("UI_Main/AlertBoxViewPop(Clone)"));
        // Restarting on the same folder must read back level 2 and 0 stars.
        Game.Start(Game.SaveFolder);
        Assert.Equal(2, GameSession.GetBasicItemLevelByBasicItemId(Shield));
        Assert.Equal(0, Stars);
    }

    [Fact]
    public void TheLastLevelIsBoughtThenThereIsNothingMoreToBuy()
    {
        Game.Start();
        XmlSaveGameData.gameData.saveBasicItemLevelList.Find(b => b.basicItemId == Shield).level = 9;
        // 1000 starting stars + 6000 = 7000; the last level costs 5000, leaving 2000.
        GameSession.ProductItemCount(new SaveItemCount(3000001, 6000));
        Game.Show(WindowID.WindowID_ItemUpgradePop);
        Assert.Equal("超级护盾 9 29 +1 5000", Row("超级护盾"));

        Game.Click(Pop + "超级护盾/upgradeBtn");
        Assert.Equal("超级护盾 10 30  ", Row("超级护盾"));
        Assert.Equal(2000, Stars);

        // At level 10 a further click changes nothing and raises no alert.
        Game.Click(Pop + "超级护盾/upgradeBtn");
        Assert.Equal(10, GameSession.GetBasicItemLevelByBasicItemId(Shield));
        Assert.Equal(2000, Stars);
        Assert.Null(GameObject.Find("UI_Main/AlertBoxViewPop(Clone)"));
    }
}
