/*
 * Shows a paid item gift pack tied to product 4001002. It grants fixed base counts of five items
 * (3000007, 3000004, 3000003, 3000006, 3000005), each raised by a bonus read from the
 * RechargeBagController model. On enable, DiscontUI reads that model, shows the promotion badge,
 * the per-item "+N" labels and the description, and stores each bonus in a field. The base and
 * price labels are filled afterwards. Pressing buy starts an Android purchase. On success the
 * window closes, the purchase is reported and counted, and PrizeItem grants base plus stored bonus
 * for all five items. On failure only the result is reported.
 */
using UnityEngine;
using System.Collections.Generic;
using moyun;
using UnityEngine.UI;
using DKPro;

public class Bag_DaoJuBagView : UIBaseWindow
{
    private const int prizeBellCount = 30;       //奖励贝壳

    private const int prizeNiuNaiCount = 10;      //增加奖励道具  - 牛奶
    private const int prizeBaoZiCount = 10;       //增加奖励道具  - 包子
    private const int prizeDoubleStarCount = 10;       //增加奖励道具  - 双星卡
    private const int prizeDoubleScoreCount = 10;      //增加奖励道具  - 双倍积分卡

    public GameObject buyBtn;
    public GameObject closeBtn;
    public Text priceText;

    public Text bellCountText;
    public Text niuNaiCountText;
    public Text baoziCountText;
    public Text doubleStarCountText;
    public Text doubleScoreCountText;
    public Text morebellCountText;
    public Text moreniuNaiCountText;
    public Text morebaoziCountText;
    public Text moredoubleStarCountText;
    public Text moredoubleScoreCountText;

    public GameObject otherSalesPic;
    public Text otherSalesText;
    public GameObject discontPic;
    public Text discontText;
    public Text descText;

    /// <summary>
    /// These five bonus counts are the only state shared between DiscontUI and PrizeItem. They
    /// start at 0 and are written only when the model's delta goods contain the matching item id.
    /// </summary>
    private int moreprizeBellCount = 0;
    private int moreprizeNiuNaiCount = 0;
    private int moreprizeBaoZiCount = 0;
    private int moreprizeDoubleStarCount = 0;
    private int moreprizeDoubleScoreCount = 0;

    /// <summary>  
    /// 界面开启加载  
    /// </summary>  
    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        AccountManager.getInstance().AccountPopBag("道具礼包弹窗");
        // Called before the base labels are written. The bonus fields must be filled by the time a
        // purchase succeeds, because PrizeItem adds them to the constants.
        DiscontUI();
        
        bellCountText.text = prizeBellCount + "个";
        niuNaiCountText.text = prizeNiuNaiCount + "个";
        baoziCountText.text = prizeBaoZiCount + "个";
        doubleStarCountText.text = prizeDoubleStarCount + "个";
        doubleScoreCountText.text = prizeDoubleScoreCount + "个";
        priceText.text = HeroLoader.GetBagPrice(4001002) + "元";
    }
    /// <summary>  
    /// 设置响应按钮事件  
    /// </summary>  
    public override void InitWindowOnStart()
    {
        base.InitWindowOnStart();
        EventTriggerListener.Get(buyBtn).onClick += BuyEvnet;
        EventTriggerListener.Get(closeBtn).onClick += ClosePop;
    }


    /// <summary>  
    /// 购买事件  
    /// </summary>  
    /// <param name="sender"></param>  
    void BuyEvnet(GameObject sender)
    {
        AccountManager.getInstance().AccountBtn("道具礼包");

        AndroidSDKManagerRemote a = SDKManager.instance;
        // The string id and the GetBagPrice key are both 4001002; they must stay in step with the
        // model id used in DiscontUI and SaveBagBuyTimes.
        a.BuyAndroidItem("4001002", HeroLoader.GetBagPrice(4001002), DoBuyGfitBagSuccess, accountFailure);
    }
    //关闭界面
    void ClosePop(GameObject sender)
    {
        DestroyWindow();
    }

    //购买成功
    void DoBuyGfitBagSuccess()
    {
        // Closing first does not stop the remaining steps. Reporting, counting the purchase and
        // granting rewards still run in this order.
        ClosePop(null);

        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("道具礼包支付结果", "支付成功");
        AccountManager.getInstance().AccountBagBuySuccess(map);

        // Records one more purchase of pack 4001002 in the game session before the rewards are
        // added.
        GameSession.SaveBagBuyTimes(4001002);

        PrizeItem();
    }
    /// <summary>
    /// Payment was cancelled or failed. The same AccountBagBuySuccess call is used, with the
    /// failure text as the map value, and no items or buy count are saved.
    /// </summary>
    private void accountFailure()
    {
        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("道具礼包支付结果", "支付取消或失败");
        AccountManager.getInstance().AccountBagBuySuccess(map);
    }

    //购买成功奖励物品
    void PrizeItem()
    {
        // Each entry is a constant plus its bonus. Example: a delta of 5 for item 3000007 gives 30
        // + 5 = 35, while items with no delta get exactly 10.
        GameSession.ProductItemCount(new SaveItemCount(3000007, prizeBellCount + moreprizeBellCount),                             //增加奖励物品 - 贝壳
            new SaveItemCount(3000004, prizeNiuNaiCount + moreprizeNiuNaiCount),                                             //增加奖励物品 - 牛奶
            new SaveItemCount(3000003, prizeBaoZiCount + moreprizeBaoZiCount),                                                //增加奖励物品 - 包子
            new SaveItemCount(3000006, prizeDoubleStarCount + moreprizeDoubleStarCount),                               //增加奖励物品 - 双星卡
            new SaveItemCount(3000005, prizeDoubleScoreCount + moreprizeDoubleScoreCount));                           //增加奖励物品 - 积分卡
    }
    public void DiscontUI()
    {
        DKRecharge _data = Facade.getInstance().GetModule<RechargeBagController>().getModelById(4001002);

        // When the model has no delta goods, every bonus stays 0 and all promotion widgets keep
        // their default state.
        if (!_data.IsGotDeltaGoods())
        {
            return;
        }
        // OTHERSALES is tested first, so DISCOUNTSALES only shows when the tag is not OTHERSALES.
        // Any other tag shows no badge.
        if (_data.Expandstring4.Equals("OTHERSALES"))
        {
            otherSalesText.text = _data.Expandstring2;
            otherSalesPic.gameObject.SetActive(true);
        }
        else
            if (_data.Expandstring4.Equals("DISCOUNTSALES"))
            {
                discontText.text = _data.discountStr;
                discontPic.gameObject.SetActive(true);
            }

        // Ids not listed below are skipped. A zero delta is stored and labelled "+0" without
        // activating the label. A later duplicate id replaces an earlier value.
        foreach (DKPro.DKKeyValue<int, int> kvp in _data.deltaGoods)
        {
            switch (kvp.key)
            {
                case 3000007:
                    moreprizeBellCount = kvp.value;
                    morebellCountText.text = "+" + kvp.value;
                    if (moreprizeBellCount != 0)
                        morebellCountText.gameObject.SetActive(true);
                    break;
                case 3000004:
                    moreprizeNiuNaiCount = kvp.value;
                    moreniuNaiCountText.text = "+" + kvp.value;
                    if (moreprizeNiuNaiCount != 0)
                        moreniuNaiCountText.gameObject.SetActive(true);
                    break;
                case 3000003:
                    moreprizeBaoZiCount = kvp.value;
                    morebaoziCountText.text = "+" + kvp.value;
                    if (moreprizeBaoZiCount != 0)
                        morebaoziCountText.gameObject.SetActive(true);
                    break;
                case 3000006:
                    moreprizeDoubleStarCount = kvp.value;
                    moredoubleStarCountText.text = "+" + kvp.value;
                    if (moreprizeDoubleStarCount != 0)
                        moredoubleStarCountText.gameObject.SetActive(true);
                    break;
                case 3000005:
                    moreprizeDoubleScoreCount = kvp.value;
                    moredoubleScoreCountText.text = "+" + kvp.value;
                    if (moreprizeDoubleScoreCount != 0)
                        moredoubleScoreCountText.gameObject.SetActive(true);
                    break;
            }
        }

        string packName = _data.Expandstring5;
        string packDesc = _data.Expandstring3;
        // The pack name and description are joined with a carriage return and a tab, then the text
        // is made visible.
        descText.text = packName + "\r\t" + packDesc;
        descText.gameObject.SetActive(true);
    }
}
