/*
 * Shows a paid gift pack tied to product 4001001. It unlocks clothes 2000501 and grants three
 * items (3000002, 3000001, 3000007) at fixed base counts plus bonuses read from the
 * RechargeBagController model. On enable, DiscontUI stores the bonus amounts and fills the
 * promotion and description widgets before the base labels and price are written. A successful
 * Android purchase closes the window, reports and counts the purchase, unlocks the clothes, grants
 * items, and selects the clothes id. A failed or cancelled purchase is only reported.
 */
using UnityEngine;
using System.Collections.Generic;
using moyun;
using UnityEngine.UI;
using DKPro;

public class Bag_MYY : UIBaseWindow
{
    private const int prizeDiamandCount = 20;       //奖励道具  - 钻石
    private const int prizeStarCount = 1000;       //奖励道具  - 金币
    private const int prizeBellCount = 5;          //奖励贝壳

    public GameObject buyBtn;   //购买按钮
    public GameObject closeBtn;   //关闭按钮
    public Text priceText;

    public Text starCountText;
    public Text diamandCountText;
    public Text bellCountText;
    public Text morestarCountText;
    public Text morediamandCountText;
    public Text morebellCountText;

    public GameObject otherSalesPic;
    public Text otherSalesText;       //单品特惠文字
    public GameObject discontPic;
    public Text discontText;
    public Text descText;

    /// <summary>
    /// Bonus counts added to the constants in PrizeItem. They stay 0 unless DiscontUI finds a
    /// matching id in the model's delta goods.
    /// </summary>
    private int moreprizeDiamandCount = 0;       //增加奖励道具   - 钻石
    private int moreprizeStarCount = 0;          //增加奖励道具   - 金币
    private int moreprizeBellCount = 0;              //增加贝壳

    /// <summary>  
    /// 界面开启加载  
    /// </summary>  
    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        AccountManager.getInstance().AccountPopBag("美羊羊礼包弹窗");
        DiscontUI();

        diamandCountText.text = prizeDiamandCount + "个";
        starCountText.text = prizeStarCount + "个";
        bellCountText.text = prizeBellCount + "个";
        priceText.text = HeroLoader.GetBagPrice(4001001) + "元";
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
        AccountManager.getInstance().AccountBtn("美羊羊礼包");

        AndroidSDKManagerRemote a = SDKManager.instance;
        // The same id, 4001001, is used for the SDK product string, the price lookup, the recharge
        // model and the buy counter.
        a.BuyAndroidItem("4001001", HeroLoader.GetBagPrice(4001001), DoBuyGfitBagSuccess, accountFailure);

    }
    //关闭界面
    void ClosePop(GameObject sender)
    {
        DestroyWindow();
    }

    //购买成功
    void DoBuyGfitBagSuccess()
    {
        ClosePop(null);

        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("美羊羊礼包支付结果", "支付成功");
        AccountManager.getInstance().AccountBagBuySuccess(map);

        GameSession.SaveBagBuyTimes(4001001);


        // The clothes unlock comes before the item grant and before the selection below, so the
        // selected id already refers to unlocked clothes.
        PrizeHero();    //解锁美羊羊
        PrizeItem();
        // The same id passed to SaveClothesLock becomes the temporary clothes selection.
        GameSession.TempSelectClothesId = 2000501;
    }
    /// <summary>
    /// Reports cancel or failure through AccountBagBuySuccess, using a failure value under the same
    /// key. Nothing is unlocked or granted.
    /// </summary>
    private void accountFailure()
    {
        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("美羊羊礼包支付结果", "支付取消或失败");
        AccountManager.getInstance().AccountBagBuySuccess(map);
    }

    void PrizeHero()
    {
        GameSession.SaveClothesLock(2000501);   //解锁美羊羊
    }
    //购买成功奖励物品
    void PrizeItem()
    {
        // Example: a delta of 10 for item 3000002 grants 20 + 10 = 30 of it, alongside 1000 of
        // item 3000001 and 5 of item 3000007 when those have no delta.
        GameSession.ProductItemCount(new SaveItemCount(3000002, prizeDiamandCount + moreprizeDiamandCount),                      //增加奖励物品 - 钻石
            new SaveItemCount(3000001, prizeStarCount + moreprizeStarCount),                                                  //增加奖励物品 - 金币
            new SaveItemCount(3000007, prizeBellCount + moreprizeBellCount));                                                                     //增加奖励物品 - 贝壳
    }
    public void DiscontUI()
    {
        DKRecharge _data = Facade.getInstance().GetModule<RechargeBagController>().getModelById(4001001);

        // Without delta goods, all bonuses remain 0 and no badge, bonus label or description is
        // activated.
        if(!_data.IsGotDeltaGoods())
        {
            return;
        }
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

        // Unlike the other gift views, each matching bonus label is activated even when its value
        // is 0, so "+0" can appear. Unlisted ids are ignored.
        foreach (DKPro.DKKeyValue<int, int> kvp in _data.deltaGoods)
        {
            switch (kvp.key)
            {
                case 3000002:
                    moreprizeDiamandCount = kvp.value;
                    morediamandCountText.text = "+" + kvp.value;
                    morediamandCountText.gameObject.SetActive(true);
                    break;
                case 3000001:
                    moreprizeStarCount = kvp.value;
                    morestarCountText.text = "+" + kvp.value;
                    morestarCountText.gameObject.SetActive(true);
                    break;
                case 3000007:
                    moreprizeBellCount = kvp.value;
                    morebellCountText.text = "+" + kvp.value;
                    morebellCountText.gameObject.SetActive(true);
                    break;
            }
        }

        string packName=_data.Expandstring5;
        string packDesc = _data.Expandstring3;
        // A carriage return and a tab separate the pack name from its description.
        descText.text = packName +"\r\t"+ packDesc;
        descText.gameObject.SetActive(true);
    }
}
