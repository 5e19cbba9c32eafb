/*
 * Shows the MessageBoxInfo passed as the first show argument: its content, then one clone of
 * btnModel for each '|'-separated label, placed under the template's parent. A click on a clone
 * destroys the window and then passes that button's index to the callback. With no labels, a click
 * on bg closes the window instead.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 提示框：显示MessageBoxInfo的内容与按钮，没有按钮时点击背景关闭
/// </summary>
public class AlertBoxViewPop : UIBaseWindow
{
    public GameObject bg;
    public Text contentText;
    /// <summary>
    /// 按钮模板
    /// </summary>
    public Text btnModel;

    public override void ShowWindow(params object[] args)
    {
        base.ShowWindow(args);
        MessageBoxInfo info = (MessageBoxInfo)ShowArgs[0];
        contentText.text = info.content;
        if (string.IsNullOrEmpty(info.btns))
        {
            EventTriggerListener.Get(bg).onClick += CloseEvent;
            return;
        }
        string[] btns = info.btns.Split('|');
        for (int i = 0; i < btns.Length; i++)
        {
            // Copied on each pass so every handler keeps its own index; "确定|取消" gives 0 and 1, not
            // 2 for both.
            int index = i;
            Text btn = Instantiate(btnModel);
            btn.transform.SetParent(btnModel.transform.parent);
            btn.gameObject.name = btns[i];
            btn.text = btns[i];
            btn.gameObject.SetActive(true);
            EventTriggerListener.Get(btn.gameObject).onClick += delegate (GameObject sender)
            {
                // The window is destroyed before the callback runs, and a null callback is
                // skipped.
                DestroyWindow();
                if (info.callback != null)
                {
                    info.callback(index);
                }
            };
        }
    }

    private void CloseEvent(GameObject sender)
    {
        DestroyWindow();
    }
}
