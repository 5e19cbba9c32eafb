/*
 * One row of the upgrade list, for the item in basicItemIcon. Start names the row, attaches an
 * icon from HeroLoader under iconParent, hooks the upgrade button and fills the texts through
 * Refresh. Each time, the level is read again from GameSession. An upgrade pays the cost stored
 * for the current level, raises the saved level by one, saves and refreshes.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 技能升级界面中的一行：图标、等级、持续时间、下一级增加的时间与价格、升级按钮
/// </summary>
public class BasicItemSkillsPrefab : MonoBehaviour
{
    public BasicItemIcon basicItemIcon;

    public RectTransform iconParent;
    public Text nameText;
    public Text levelText;
    public Text lifeText;
    public Text nextAddText;
    public Text priceText;
    public GameObject upgradeBtn;

    void Start()
    {
        gameObject.name = basicItemIcon.name;
        nameText.text = basicItemIcon.name;
        RectTransform icon = HeroLoader.RectBasicItemIconByBasicItemId(basicItemIcon.basicItemId);
        icon.SetParent(iconParent);
        icon.gameObject.SetActive(true);
        EventTriggerListener.Get(upgradeBtn).onClick += UpgradeEvent;
        Refresh();
    }

    private bool IsFullLevel(int level)
    {
        // A saved level at or above the cap counts as full, so a level beyond the cap still blocks
        // upgrades and hides the price.
        return level >= HeroLoader.GetBasicItemFullLevelByBasicItemId(basicItemIcon.basicItemId);
    }

    private void Refresh()
    {
        int level = GameSession.GetBasicItemLevelByBasicItemId(basicItemIcon.basicItemId);
        levelText.text = level + string.Empty;
        lifeText.text = HeroLoader.GetBasicItemLifeByBasicItemId(basicItemIcon.basicItemId) + string.Empty;
        if (IsFullLevel(level))
        {
            nextAddText.text = string.Empty;
            priceText.text = string.Empty;
        }
        else
        {
            nextAddText.text = "+" + HeroLoader.GetBasicItemNextAddLifeByBasicItemId(basicItemIcon.basicItemId);
            // The price is the cost stored at the current level's index: at level 0 the row shows
            // lifeArray[0].cost.count, the price of reaching level 1.
            priceText.text = basicItemIcon.lifeArray[level].cost.count + string.Empty;
        }
    }

    /// <summary>
    /// 花费星星升一级
    /// </summary>
    private void UpgradeEvent(GameObject sender)
    {
        int level = GameSession.GetBasicItemLevelByBasicItemId(basicItemIcon.basicItemId);
        if (IsFullLevel(level))
        {
            return;
        }
        SaveItemCount cost = basicItemIcon.lifeArray[level].cost;
        // The cost's item is the currency; when the player holds fewer than cost.count, a
        // one-button alert opens and nothing is charged.
        if (GameSession.GetItemCount(cost.itemId) < cost.count)
        {
            UIPopManager.ShowWindow(WindowID.WindowID_AlertBoxViewPop, new MessageBoxInfo()
            {
                btns = "确定",
                content = "星星不足",
            });
            return;
        }
        // A negative count subtracts, so 30 held and a cost of 10 leaves 20; ProductItemCount
        // saves here, and Save runs again after the level changes.
        GameSession.ProductItemCount(new SaveItemCount(cost.itemId, -cost.count));
        XmlSaveGameData.gameData.saveBasicItemLevelList.Find(b => b.basicItemId == basicItemIcon.basicItemId).level = level + 1;
        XmlSaveGameData.Save();
        Refresh();
    }
}
