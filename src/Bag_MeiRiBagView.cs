/*
 * Shows the daily gift bag offer for bag id 4001004, starts its Android purchase and, on success,
 * credits the bag's items to the player. When the window is enabled, it reports the popup and runs
 * DiscontUI, which reads the bag's recharge model and stores any bonus amounts. It then fills in
 * the base amounts and the price. A successful purchase closes the window, reports the result,
 * records one more purchase of the bag and calls PrizeItem, which adds each base constant to the
 * bonus that DiscontUI captured.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DKPro;

public class Bag_MeiRiBagView : UIBaseWindow
{

    /// <summary>
    /// Base amounts credited by PrizeItem: 2000 go to item 3000001, 20 to 3000002 and 5 to 3000007,
    /// each plus its matching bonus field.
    /// </summary>
    private const int prizeStarCount = 2000;      //获得的星星数量
    private const int prizeDiamandCount = 20;     //获得的钻石数量
    private const int prizeBellCount = 5;         //获得的铃铛数量

    public GameObject buyBtn;                     //买每日礼包的按钮
    public GameObject closeBtn;                   //关闭按钮

    public Text priceText;                        //购买每日礼包价格

    public Text starCountText;                    //礼包星星数量
    public Text diamandCountText;                 //礼包钻石数量
    public Text bellCountText;                    //礼包铃铛数量

    public Text morestarCountText;                    //额外的礼包星星数量
    public Text morediamandCountText;                 //额外的礼包钻石数量
    public Text morebellCountText;                    //额外的礼包铃铛数量

    public GameObject otherSalesPic;            //导流购图片
    public Text otherSalesText;                 //导流购文字

    public GameObject discontPic;               // 折扣图片
    public Text discontText;                    //折扣信息文字

    public Text descText;                       //折扣提示信息

    /// <summary>
    /// Bonus amounts taken from the bag's deltaGoods. Only DiscontUI sets them, and PrizeItem adds
    /// them to the base constants. They stay 0 on a new instance when DiscontUI finds no delta
    /// goods.
    /// </summary>
    private int moreprizeDiamandCount;
    private int moreprizeStarCount;
    private int moreprizeBellCount;

    public Bag_MeiRiBagView()
    {
    }

    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        AccountManager.getInstance().AccountPopBag("每日礼包弹窗");
        // DiscontUI does not touch the base texts set below, but it has to run before any purchase
        // so that PrizeItem sees the bonus fields.
        DiscontUI();

        diamandCountText.text = prizeDiamandCount + "个";
        starCountText.text = prizeStarCount + "个";
        bellCountText.text = 5 + "个";
        priceText.text = HeroLoader.GetBagPrice(4001004) + "元";
    }

    public override void InitWindowOnStart()
    {
        base.InitWindowOnStart();
        EventTriggerListener.Get(this.buyBtn).onClick += this.BuyEvnet;
        EventTriggerListener.Get(this.closeBtn).onClick += this.ClosePop;
    }

    private void BuyEvnet(GameObject sender)
    {
        //统计代码
        AccountManager.getInstance().AccountBtn("每日礼包");

        AndroidSDKManagerRemote instance = SDKManager.instance;
        // The bag id is passed as a string to the purchase and as an int to the price lookup, so
        // the charged price matches priceText. DoBuyGfitBagSuccess and accountFailure are the two
        // result callbacks.
        instance.BuyAndroidItem(
            "4001004", HeroLoader.GetBagPrice(4001004),
            new Action(this.DoBuyGfitBagSuccess),
            new Action(this.accountFailure));
    }

    private void ClosePop(GameObject sender)
    {
        this.DestroyWindow(null);
    }

    //购买成功后执行的方法
    void DoBuyGfitBagSuccess()
    {
        // The window closes first. The reporting, buy count and item credit that follow use only
        // static calls and this object's fields.
        ClosePop(null);

        //统计 支付结果

        Dictionary<string, string> kv = new Dictionary<string, string>();
        kv.Add("每日礼包支付结果", "支付成功");
        AccountManager.getInstance().AccountBagBuySuccess(kv);

        // Records the purchase of this bag id before the items are credited.
        GameSession.SaveBagBuyTimes(4001004);

        // Credits base plus bonus. For example, a 3000002 delta of 10 makes item 3000002 receive
        // 20 + 10 = 30.
        PrizeItem();
    }

    //购买不成功执行的方法
    private void accountFailure()
    {
        // A failed or cancelled result goes through the same reporting call as success and differs
        // only in the value stored under the same key.
        Dictionary<string, string> kv = new Dictionary<string, string>();
        kv.Add("每日礼包支付结果", "支付取消或失败");
        AccountManager.getInstance().AccountBagBuySuccess(kv);
    }

    void PrizeItem()
    {
        GameSession.ProductItemCount(new SaveItemCount[]{
            new SaveItemCount(3000002,prizeDiamandCount + moreprizeDiamandCount),
            new SaveItemCount(3000001,prizeStarCount + moreprizeStarCount),
            new SaveItemCount(3000007,prizeBellCount + moreprizeBellCount)
        });
    }


    /// <summary>
    /// 获取折扣的信息
    /// </summary>
    public void DiscontUI()
    {
        var item = Facade.getInstance().GetModule<RechargeBagController>().getModelById(4001004);
        // Without delta goods the method returns here, leaving every bonus field, label and
        // picture as it was, so only the base amounts are shown and credited.
        if (!ExpandDKRecharge.IsGotDeltaGoods(item))
            return;

        // At most one promotion picture is turned on. OTHERSALES shows the other-sales text,
        // DISCOUNTSALES shows the discount string, and any other value shows neither.
        if (item.Expandstring4.Equals("OTHERSALES"))
        {
            otherSalesText.text = item.Expandstring2;
            otherSalesPic.gameObject.SetActive(true);
        }
        else if (item.Expandstring4.Equals("DISCOUNTSALES"))
        {
            discontText.text = item.discountStr;
            discontPic.gameObject.SetActive(true);
        }

        // Each matching key overwrites its bonus field, so a repeated key keeps the last value and
        // unknown keys are ignored. A value of 7 under 3000001 sets the label to "+7" and shows
        // it. A value of 0 still writes "+0" but does not switch the label on.
        foreach (DKKeyValue<int, int> deltaGood in item.deltaGoods)
        {
            if (deltaGood.key == 3000002)
            {
                moreprizeDiamandCount = deltaGood.value;
                morediamandCountText.text = "+" + deltaGood.value;
                if (moreprizeDiamandCount != 0)  morediamandCountText.gameObject.SetActive(true);
            }
            if (deltaGood.key == 3000001)
            {
                moreprizeStarCount = deltaGood.value;
                morestarCountText.text = "+" + deltaGood.value;
                if (moreprizeStarCount != 0)  morestarCountText.gameObject.SetActive(true);
            }
            if (deltaGood.key == 3000007)
            {
                moreprizeBellCount = deltaGood.value;
                morebellCountText.text = "+" + deltaGood.value;
                if (moreprizeBellCount != 0) morebellCountText.gameObject.SetActive(true);
            }
        }

        string deltaDesc = item.Expandstring5;
        string desc = item.Expandstring3;
        // Joins the delta description and the extra description with a carriage return and tab.
        // This text is only shown when delta goods exist.
        descText.text = deltaDesc + "\r\t" + desc;
        descText.gameObject.SetActive(true);
    }
}
