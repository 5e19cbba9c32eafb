/*
 * Drives each gift-bag window through Game's start, show and click helpers and checks three
 * things: the rendered screen text, the account events collected in AccountManager's events list,
 * and the save data. An unpaid buy is expected to log a cancelled payment and leave the window,
 * item counts and buy counters as they were. Setting SDKManager.instance.pays makes the buy
 * succeed, close the window and add the bag's goods. Promotions are put into
 * RechargeBagController.promotions by bag id before the window is shown. Their extra goods must
 * then appear on screen as "+n" labels and in the counts after a paid buy.
 */
using System.Collections.Generic;
using System.Linq;
using DKPro;
using UnityEngine;
using Xunit;

public class BagTests
{
    /// <summary>
    /// Fetched through the singleton on every read because Game.Start clears static fields and
    /// reruns static initializers, so a list reference kept from before a Start would not be the
    /// one being written.
    /// </summary>
    private static List<string> Events
    {
        get { return AccountManager.getInstance().events; }
    }

    /// <summary>
    /// The last column packs several expected label texts separated by '|' because attribute
    /// arguments must be constants; the loop below splits and checks each one.
    /// </summary>
    [Theory]
    [InlineData(WindowID.WindowID_Bag_MYY, "new_MYYBagView", "美羊羊礼包", "15元", "diamandCountText \"20个\"|starCountText \"1000个\"|bellCountText \"5个\"")]
    [InlineData(WindowID.WindowID_Bag_XINSHOU, "new_XinShouBagView", "新手礼包", "1元", "diamandCountText \"10个\"|starCountText \"1000个\"|bellCountText \"5个\"")]
    [InlineData(WindowID.WindowID_Bag_MEIRI, "new_MeiRiBagView", "每日礼包", "2元", "diamandCountText \"20个\"|starCountText \"2000个\"|bellCountText \"5个\"")]
    [InlineData(WindowID.WindowID_Bag_DAOJU, "new_DaoJuBagView", "道具礼包", "20元", "bellCountText \"30个\"|niuNaiCountText \"10个\"|baoziCountText \"10个\"|doubleStarCountText \"10个\"|doubleScoreCountText \"10个\"")]
    [InlineData(WindowID.WindowID_Bag_CHONGZHI, "new_ChongZhiBagView", "充值礼包", "30元", "diamandCountText \"250个\"|starCountText \"20000个\"")]
    public void EachBagShowsItsPriceAndCountsAndStaysOnAnUnpaidBuy(WindowID id, string prefab, string bag, string price, string counts)
    {
        Game.Start();
        Game.Show(id);
        string screen = Game.Screen();
        Assert.Contains("AccountPopBag " + bag + "弹窗", Events);
        Assert.Contains("priceText \"" + price + "\"", screen);
        foreach (string count in counts.Split('|'))
        {
            Assert.Contains(count, screen);
        }
        // With no promotion entry, the sale picture, the discount picture and the description must
        // all be absent. The quote-plus check also rules out any label whose text starts with "+",
        // which is how extra goods are shown.
        Assert.DoesNotContain("SalesPic", screen);
        Assert.DoesNotContain("discontPic", screen);
        Assert.DoesNotContain("descText", screen);
        Assert.DoesNotContain("\"+", screen);

        // Instantiated prefabs carry Unity's "(Clone)" suffix, so the window is addressed by its
        // prefab name plus that suffix under UI_Main.
        Game.Click("UI_Main/" + prefab + "(Clone)/buyBtn");
        Assert.Contains("AccountBtn " + bag, Events);
        // SDKManager.instance.pays is still false here, so the payment result must be the
        // cancelled-or-failed one.
        Assert.Contains("AccountBagBuySuccess " + bag + "支付结果=支付取消或失败", Events);
        Assert.NotNull(GameObject.Find("UI_Main/" + prefab + "(Clone)"));
        // Item 3000001 stays at 1000, the new player's starting count that StartTests also reads
        // from the save, so nothing was granted.
        Assert.Equal(1000, GameSession.GetItemCount(3000001));
        Assert.All(XmlSaveGameData.gameData.saveBagBuyTimesList, b => Assert.Equal(0, b.buyTimes));

        // Closing must remove both the scene object and the window's entry in
        // UIPopManager.allWindows.
        Game.Click("UI_Main/" + prefab + "(Clone)/closeBtn");
        Assert.Null(GameObject.Find("UI_Main/" + prefab + "(Clone)"));
        Assert.False(UIPopManager.allWindows.ContainsKey(id));
    }

    [Fact]
    public void APaidBuyClosesTheBagCountsItAndAddsItsGoods()
    {
        Game.Start();
        SDKManager.instance.pays = true;
        Game.Show(WindowID.WindowID_Bag_MYY);
        Game.Click("UI_Main/new_MYYBagView(Clone)/buyBtn");

        // A paid buy closes the window on its own, without a click on closeBtn.
        Assert.Null(GameObject.Find("UI_Main/new_MYYBagView(Clone)"));
        Assert.Contains("AccountBagBuySuccess 美羊羊礼包支付结果=支付成功", Events);
        Assert.Equal(1, XmlSaveGameData.gameData.saveBagBuyTimesList.Single(b => b.bagId == 4001001).buyTimes);
        // Traced from the new-player counts: gems 50 + 20 = 70, stars 1000 + 1000 = 2000, bells 20
        // + 5 = 25. These match the three labels of this bag.
        Assert.Equal(70, GameSession.GetItemCount(3000002));
        Assert.Equal(2000, GameSession.GetItemCount(3000001));
        Assert.Equal(25, GameSession.GetItemCount(3000007));
        // This bag also grants outfit 2000501 and makes it the temporary selection.
        Assert.True(GameSession.IsLockClothesById(2000501));
        Assert.Equal(2000501, GameSession.TempSelectClothesId);

        Game.Show(WindowID.WindowID_Bag_DAOJU);
        Game.Click("UI_Main/new_DaoJuBagView(Clone)/buyBtn");
        // Bells go from 25 to 55 with this bag's 30. The four other items each reach 10, matching
        // the bag's four "10个" labels.
        Assert.Equal(55, GameSession.GetItemCount(3000007));
        foreach (int item in new[] { 3000004, 3000003, 3000006, 3000005 })
        {
            Assert.Equal(10, GameSession.GetItemCount(item));
        }
        // Buy counters are kept per bagId: 4001001 counts the first bag and 4001002 the second.
        Assert.Equal(1, XmlSaveGameData.gameData.saveBagBuyTimesList.Single(b => b.bagId == 4001002).buyTimes);
    }

    [Fact]
    public void PromotionsShowTheirTextPictureAndExtraGoodsWhichAPaidBuyAdds()
    {
        Game.Start();
        SDKManager.instance.pays = true;
        // Promotions are keyed by bag id and must be in place before Show, since the window reads
        // them when it is built.
        RechargeBagController promotions = Facade.getInstance().GetModule<RechargeBagController>();
        // Expandstring4 picks the kind of promotion. OTHERSALES shows otherSalesPic with
        // Expandstring2 as its text; DISCOUNTSALES shows discontPic with discountStr.
        // Expandstring5 and Expandstring3 are joined with "\r\t" into descText.
        DKRecharge other = new DKRecharge() { Expandstring4 = "OTHERSALES", Expandstring2 = "限时特惠", Expandstring5 = "额外赠送", Expandstring3 = "仅限今日" };
        // Each deltaGoods entry shows as a "+n" label beside that item's count. Items without a
        // delta get no such label, as the star check below shows.
        other.deltaGoods.Add(new DKKeyValue<int, int>(3000002, 5));
        promotions.promotions[4001001] = other;
        DKRecharge discount = new DKRecharge() { Expandstring4 = "DISCOUNTSALES", discountStr = "8折", Expandstring5 = "加送", Expandstring3 = "道具" };
        discount.deltaGoods.Add(new DKKeyValue<int, int>(3000007, 3));
        promotions.promotions[4001002] = discount;

        Game.Show(WindowID.WindowID_Bag_MYY);
        string screen = Game.Screen();
        Assert.Contains("otherSalesPic", screen);
        Assert.Contains("otherSalesText \"限时特惠\"", screen);
        Assert.DoesNotContain("discontPic", screen);
        Assert.Contains("morediamandCountText \"+5\"", screen);
        Assert.DoesNotContain("morestarCountText", screen);
        Assert.Contains("descText \"额外赠送\r\t仅限今日\"", screen);
        Game.Click("UI_Main/new_MYYBagView(Clone)/buyBtn");
        // 50 starting gems + 20 from the bag + 5 from the promotion = 75.
        Assert.Equal(75, GameSession.GetItemCount(3000002));

        Game.Show(WindowID.WindowID_Bag_DAOJU);
        screen = Game.Screen();
        Assert.Contains("discontText \"8折\"", screen);
        Assert.Contains("discontPic", screen);
        Assert.DoesNotContain("otherSalesPic", screen);
        Assert.Contains("morebellCountText \"+3\"", screen);
        Game.Click("UI_Main/new_DaoJuBagView(Clone)/buyBtn");
        // 25 bells left after the first paid buy, + 30 from the bag, + 3 from the discount
        // promotion.
        Assert.Equal(25 + 30 + 3, GameSession.GetItemCount(3000007));
    }
}
