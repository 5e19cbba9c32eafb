/*
 * Lists the player's fragments and items by cloning two hidden template elements under their own
 * parents. The templates are hidden once on start. On each enable, a clone is added for every
 * fragment icon and every item icon except items 3000001 and 3000002. Fragment rows show either an
 * unlocked label or the owned count over the required count; item rows show name, icon and owned
 * count.
 */
using UnityEngine;
using UnityEngine.UI;

public class new_BagViewPop : UIBaseWindow
{
    public GameObject closeBtn; //关闭按钮
    public FragmentElement fragmentModel;
    public FragmentElement itemModel;

    public override void InitWindowOnStart()
    {
        base.InitWindowOnStart();
        EventTriggerListener.Get(closeBtn).onClick += ClosePop;
        // The templates stay hidden so that only the active clones are visible in the list.
        fragmentModel.gameObject.SetActive(false);
        itemModel.gameObject.SetActive(false);
    }

    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        ShowFragmentRoleAndPet();
        ShowItem();
    }

    void ShowFragmentRoleAndPet()
    {
        foreach (FragmentIcon fi in HeroLoader.fragmentIconList)
        {
            string unlockStr = string.Empty;
            // When either check is true for lockRole.key, the row shows the unlocked label.
            // Otherwise it shows owned fragments over the requirement, for example "3/10" with 3
            // owned of 10.
            if (GameSession.IsLockPetById(fi.lockRole.key) || GameSession.IsLockClothesById(fi.lockRole.key))
            {
                unlockStr = "已解锁";
            }
            else
            {
                unlockStr = GameSession.GetItemCount(fi.fragmentId) + "/" + fi.lockRole.value;
            }

            FragmentElement fragmentModelClone = Instantiate(fragmentModel) as FragmentElement;
            fragmentModelClone.valueStr = unlockStr;
            fragmentModelClone.iconUrl = fi.url;
            fragmentModelClone.transform.parent = fragmentModel.transform.parent;

            //修复unity5.0版本新规则造成的物体坐标y轴偏移
            fragmentModelClone.transform.localPosition = Vector3.zero;
            // Reparenting through transform.parent keeps the world transform, so the local scale
            // is reset to one as well.
            fragmentModelClone.transform.localScale = Vector3.one;
            fragmentModelClone.gameObject.SetActive(true);
        }
    }

    void ShowItem()
    {
        foreach (ItemIcon ii in HeroLoader.itemIconList)
        {
            // These two ids are skipped and never get a row here.
            if (ii.itemId == 3000002 || ii.itemId == 3000001)
            {
                continue;
            }
            FragmentElement itemModelClone = Instantiate(itemModel) as FragmentElement;
            itemModelClone.valueStr = GameSession.GetItemCount(ii.itemId) + string.Empty;
            itemModelClone.nameStr = ii.name;
            itemModelClone.iconUrl = ii.shopIconUrl;
            itemModelClone.transform.parent = itemModel.transform.parent;

            //修复unity5.0版本新规则造成的物体坐标y轴偏移
            itemModelClone.transform.localPosition = Vector3.zero;
            itemModelClone.transform.localScale = Vector3.one;
            itemModelClone.gameObject.SetActive(true);
        }
    }


    void ClosePop(GameObject sender)
    {
        DestroyWindow();
    }
}
