/*
 * Prize notice board. ShowPrize replaces the icon and count. For three item ids it also shows the
 * player's phone number, or opens the phone entry window when none is saved. While enabled, it
 * listens for phone number changes and refreshes the text.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 获得奖励提示
/// </summary>
public class XingyunPrizeTips : MonoBehaviour
{
    public GameObject prizeBoard;
    public GameObject close;
    public GameObject bg;
    public RectTransform iconParent;
    public Text countText;
    public Text tel;

    void Start()
    {
        prizeBoard.SetActive(false);
        EventTriggerListener.Get(close).onClick += CloseEvent;
        EventTriggerListener.Get(bg).onClick += CloseEvent;
    }

    void OnEnable() {
        GameSession.RefreshTelNumber += RefreshTel;
        tel.text = string.Empty;
    }
    void OnDisable() {
        // Unsubscribing on disable means a disabled board no longer updates its text.
        GameSession.RefreshTelNumber -= RefreshTel;
    }

    private void RefreshTel() {
        tel.text = "您的兑奖手机号：" + GameSession.TelNumber;
    }

    private void CloseEvent(GameObject sender)
    {
        prizeBoard.SetActive(false);
    }

    /// <summary>
    /// 显示奖励
    /// </summary>
    public void ShowPrize(int itemId, int count) {
        prizeBoard.SetActive(true);
        foreach (Transform item in iconParent)
        {
            // Destroy is deferred to the end of the frame, so old icons remain until then beside
            // the new one.
            Destroy(item.gameObject);
        }
        RectTransform temp = null;
        if (itemId == (int)BasicItemIconType.Item_Id_1260001
            || itemId == (int)BasicItemIconType.Item_Id_1260002
            || itemId == (int)BasicItemIconType.Item_Id_1260003)
        {
            temp = Instantiate(Resources.Load<RectTransform>("UIMainMenu/ItemIconPrefab/" + itemId));
            if (GameSession.TelNumber == null || GameSession.TelNumber == string.Empty)
            {
                UIPopManager.ShowWindow(WindowID.WindowID_UpdateTel);
            }
            else
            {
                RefreshTel();
            }
        }
        else
        {
            tel.text = string.Empty;
            // Other prizes are queued in the session, and their icon comes from HeroLoader.
            GameSession.AddShowPrizeQueue(new SaveItemCount(itemId, count));
            temp = HeroLoader.RectItemShopIcon(itemId);
        }
        temp.SetParent(iconParent);
        temp.localPosition = Vector3.zero;
        temp.localEulerAngles = Vector3.zero;
        temp.localScale = Vector3.one;
        // The icon is sized to the parent's size delta so it fills the slot. The count shows as,
        // for example, x3.
        temp.sizeDelta = iconParent.sizeDelta;
        temp.gameObject.SetActive(true);
        countText.text = "x" + count;
    }
}
