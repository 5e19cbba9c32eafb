/*
 * Level-up window. Each time it is enabled it shows the player's level at once. After a one-second
 * delay it tweens in a score-bonus line equal to that level.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 升级
/// </summary>
public class UpgradeLevelPop : UIBaseWindow
{
    /// <summary>
    /// 文本【等级】
    /// </summary>
    public Text levelText;

    /// <summary>
    /// 得分加成
    /// </summary>
    public Text defenjiachengText;

    /// <summary>
    /// 确定
    /// </summary>
    public GameObject closeBtn;


    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        EventTriggerListener.Get(closeBtn).onClick += CloseEvent;
        levelText.text = GameSession.GetPlayerInfo().level + string.Empty;
        defenjiachengText.text = string.Empty;
        Invoke("DoInvoke", 1);
    }

    private void DoInvoke()
    {
        string str = "得分加成:"  + GameSession.GetPlayerInfo().level + "倍";
        // Writes the text over one second, with rich text enabled and scrambled characters of
        // every kind.
        DG.Tweening.ShortcutExtensions46.DOText(defenjiachengText, str, 1, true, DG.Tweening.ScrambleMode.All, null);
    }

    private void CloseEvent(GameObject sender)
    {
        DestroyWindow();
    }
}
