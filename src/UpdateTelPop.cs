/*
 * Phone number entry window. On start it pre-fills the field with the saved number and wires the
 * close and confirm buttons. Confirm checks the typed text against a mobile number pattern and
 * against the saved number, then uploads it. The success callback saves the number to GameSession,
 * and both callbacks report the result in an alert box.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using UnityEngine.UI;

/// <summary>
/// 输入电话号码
/// </summary>
public class UpdateTelPop : UIBaseWindow
{
    /// <summary>
    /// 输入的电话号码
    /// </summary>
    public InputField inputField;
    public Text inputText;
    public GameObject closeButton;
    public GameObject sureButton;
    private string uploadTel;
    public override void InitWindowOnStart()
    {
        base.InitWindowOnStart();
        // Pre-filled only when a number is saved; an empty or null number leaves the field as the
        // prefab has it.
        if (GameSession.TelNumber != string.Empty && GameSession.TelNumber != null)
        {
            inputField.text = GameSession.TelNumber;
        }
        EventTriggerListener.Get(closeButton).onClick += CloseButtonHandler;
        EventTriggerListener.Get(sureButton).onClick += SureButtonHandler;
    }

    private void CloseButtonHandler(GameObject go)
    {
        DestroyWindow();
    }
    private void SureButtonHandler(GameObject go)
    {
        //格式错误，请重新输入
        //该号已保存，请勿重复提交
        if (inputText == null || inputText.text == null || !IsHandset(inputText.text.Trim()))
        {
            UIPopManager.ShowWindow(WindowID.WindowID_AlertBoxViewPop,
            new MessageBoxInfo()
            {
                btns = "确定",
                content = "格式错误，请重新输入",
            });
            return;
        }
        // Compared after trimming, so the saved number resubmitted with spaces around it is still
        // refused.
        if (inputText.text.Trim().Equals(GameSession.TelNumber))
        {
            UIPopManager.ShowWindow(WindowID.WindowID_AlertBoxViewPop,
            new MessageBoxInfo()
            {
                btns = "确定",
                content = "该号已保存，请勿重复提交",
            });
        }
        else
        {
            uploadTel = inputText.text.Trim();
            UploadProxy.GetInstance().DoUpdateTelephone(uploadTel,updateSuccessed,updateFail);
        }
    }

    private void updateSuccessed(WWW www)
    {
        // Saves the number that was uploaded, not an edit made while the upload was pending.
        GameSession.TelNumber = uploadTel;
        UIPopManager.ShowWindow(WindowID.WindowID_AlertBoxViewPop,
        new MessageBoxInfo()
        {
            btns = "确定",
            content = "上传成功",
        });
    }
    private void updateFail()
    {
        UIPopManager.ShowWindow(WindowID.WindowID_AlertBoxViewPop,
        new MessageBoxInfo()
        {
            btns = "确定",
            content = "上传失败，请检查网络",
        });
    }

    /// <summary>
    /// 是手机号码
    /// </summary>
    /// <param name="str_handset"></param>
    /// <returns></returns>
    public  bool IsHandset(string str_handset)
    {
        // Accepts exactly 11 digits that start with 1 and have a second digit from 3 to 8. A
        // string of 12 digits, or one starting with 12, fails.
        Regex regex = new Regex(@"^[1][3-8]\d{9}$");
        return regex.IsMatch(str_handset);
    }
}
