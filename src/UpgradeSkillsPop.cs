/*
 * Skill upgrade window. On Awake it builds one skill entry from a hidden template for each item in
 * HeroLoader's list. Each enable shows the money bar and each hide asks UIPopManager to hide it
 * again, which keeps the bar's reference count balanced.
 */
using UnityEngine;

/// <summary>
/// 技能升级
/// </summary>
public class UpgradeSkillsPop : UIBaseWindow
{
    /// <summary>
    /// 关闭按钮
    /// </summary>
    public GameObject closeBtn;
    /// <summary>
    /// 技能详情按钮
    /// </summary>
    public GameObject descBtn;
    /// <summary>
    /// 技能详情窗口
    /// </summary>
    public GameObject descWindow;
    /// <summary>
    /// 模型
    /// </summary>
    public BasicItemSkillsPrefab model;



    public override void InitWindowOnAwake()
    {
        base.InitWindowOnAwake();
        generateSkillsUI();
    }
    public override void InitWindowOnEnable()
    {
        base.InitWindowOnEnable();
        // UIPopManager counts this call; each enable adds one to the money bar count.
        UIPopManager.ShowWindow(WindowID.WindowID_MoneyView);
    }
    public override void InitWindowOnStart()
    {
        base.InitWindowOnStart();
        EventTriggerListener.Get(closeBtn).onClick += ClosePop;
        EventTriggerListener.Get(descBtn).onClick += ShowDesc;
    }

    /// <summary>
    /// DestroyWindow calls this override through HideWindow, so closing with the button also
    /// releases the money bar.
    /// </summary>
    public override void HideWindow(System.Action action = null)
    {
        base.HideWindow(action);
        UIPopManager.HidWindowById(WindowID.WindowID_MoneyView);
    }


    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="sender"></param>
    private void ClosePop(GameObject sender)
    {
        DestroyWindow();
    }
    /// <summary>
    /// 显示技能详情
    /// </summary>
    /// <param name="sender"></param>
    private void ShowDesc(GameObject sender)
    {
        descWindow.SetActive(true);
    }

    private void generateSkillsUI() {
        // The template stays hidden and only its clones show. Each clone is parented beside it
        // with local position and scale reset.
        model.gameObject.SetActive(false);
        foreach (var item in HeroLoader.basicItemIconList)
        {
            BasicItemSkillsPrefab itemSkillsPrefab = Instantiate(model) as BasicItemSkillsPrefab;
            itemSkillsPrefab.basicItemIcon = item;
            itemSkillsPrefab.transform.SetParent(model.transform.parent);
            itemSkillsPrefab.transform.localPosition = Vector3.zero;
            itemSkillsPrefab.transform.localScale = Vector3.one;
            itemSkillsPrefab.gameObject.SetActive(true);
        }
    }
}
