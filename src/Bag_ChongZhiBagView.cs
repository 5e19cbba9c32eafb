/*
 * Shows a paid gift pack whose fixed base rewards are 250 of item 3000002 and 20000 of item
 * 3000001, plus bonus amounts read from RechargeBagController model 4001005. On enable, DiscontUI
 * fills the promotion, bonus and description widgets and stores the bonus counts; then the base
 * counts and price labels are written. The buy button starts an Android purchase. Its success
 * callback closes the window, records the purchase and grants base plus bonus through PrizeItem.
 * Its failure callback only reports the result. The bonus fields are the state that links
 * DiscontUI to PrizeItem, so DiscontUI must have run before a purchase completes.
 */
using UnityEngine;
using System.Collections.Generic;
using moyun;
using UnityEngine.UI;
using DKPro;

public class Bag_ChongZhiBagView : UIBaseWindow
{
    private const int prizeStarCount = 20000;
    private const int prizeDiamandCount = 250;

    public GameObject buyBtn;
    public GameObject closeBtn;
    public Text priceText;
    public Text starCountText;
    public Text diamandCountText;
    public Text morestarCountText;
    public Text morediamandCountText;
    public GameObject otherSalesPic;
    public Text otherSalesText;
    public GameObject discontPic;
    public Text discontText;
    public Text descText;

    /// <summary>
    /// Bonus amounts start at 0 and are written only by DiscontUI. When the model reports no delta
    /// goods, PrizeItem grants just the base counts.
    /// </summary>
    private int moreprizeDiamandCount = 0;
    private int moreprizeStarCount = 0;

    /// <summary>  
    /// 界面开启加载  
    /// </summary>  
    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        AccountManager.getInstance().AccountPopBag("充值礼包弹窗");
        DiscontUI();

        diamandCountText.text = prizeDiamandCount + "个";
        starCountText.text = prizeStarCount + "个";
        priceText.text = HeroLoader.GetBagPrice(4001005) + "元";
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
        AccountManager.getInstance().AccountBtn("充值礼包");

        AndroidSDKManagerRemote a = SDKManager.instance;
        // The product id string and the price lookup both use 4001005. The SDK reports the outcome
        // through exactly one of the two callbacks passed here.
        a.BuyAndroidItem("4001005", HeroLoader.GetBagPrice(4001005), DoBuyGfitBagSuccess, accountFailure);

    }
    //关闭界面
    void ClosePop(GameObject sender)
    {
        DestroyWindow();
    }

    //购买成功
    void DoBuyGfitBagSuccess()
    {
        // The rest of this method still runs after the window is closed, and PrizeItem still reads
        // the bonus fields stored by DiscontUI.
        ClosePop(null);

        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("充值礼包支付结果", "支付成功");
        AccountManager.getInstance().AccountBagBuySuccess(map);

        GameSession.SaveBagBuyTimes(4001005);

        PrizeItem();
    }
    /// <summary>
    /// Reports a cancelled or failed payment through the same AccountBagBuySuccess call. Only the
    /// map's value tells the two outcomes apart, and nothing is granted.
    /// </summary>
    private void accountFailure()
    {
        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("充值礼包支付结果", "支付取消或失败");
        AccountManager.getInstance().AccountBagBuySuccess(map);
    }

    //购买成功奖励物品
    void PrizeItem()
    {
        // Example: with a delta of 50 for item 3000002 and none for 3000001, this grants 250 + 50
        // = 300 of item 3000002 and 20000 of item 3000001.
        GameSession.ProductItemCount(new SaveItemCount(3000002, prizeDiamandCount + moreprizeDiamandCount),                      
            new SaveItemCount(3000001, prizeStarCount + moreprizeStarCount));
    }
    public void DiscontUI()
    {
        DKRecharge _data = Facade.getInstance().GetModule<RechargeBagController>().getModelById(4001005);

        // Without delta goods, the promotion badges, bonus labels and description keep their
        // default state.
        if (!_data.IsGotDeltaGoods())
        {
            return;
        }
        // At most one badge is shown. OTHERSALES wins, DISCOUNTSALES is checked only otherwise,
        // and any other value shows neither.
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

        // Keys other than the two reward items are ignored, and a repeated key overwrites the
        // earlier value. A zero value is stored and labelled "+0", but its label stays inactive.
        foreach (DKPro.DKKeyValue<int, int> kvp in _data.deltaGoods)
        {
            switch (kvp.key)
            {
                case 3000002:
                    moreprizeDiamandCount = kvp.value;
                    morediamandCountText.text = "+" + kvp.value;
                    if (moreprizeDiamandCount != 0)
                        morediamandCountText.gameObject.SetActive(true);
                    break;
                case 3000001:
                    moreprizeStarCount = kvp.value;
                    morestarCountText.text = "+" + kvp.value;
                    if (moreprizeStarCount != 0)
                        morestarCountText.gameObject.SetActive(true);
                    break;
            }
        }

        string packName=_data.Expandstring5;
        string packDesc=_data.Expandstring3;
        // A carriage return and a tab separate the pack name from its description.
        descText.text = packName + "\r\t" + packDesc;
        descText.gameObject.SetActive(true);
    }
}
