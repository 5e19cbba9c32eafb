/// <summary>
/// 提示框的内容
/// </summary>
public class MessageBoxInfo
{
    public delegate void MessageBoxCallback(int index, params object[] args);

    /// <summary>
    /// 提示内容
    /// </summary>
    public string content;
    /// <summary>
    /// 按钮文字，用 | 分隔，如 "确定|取消"
    /// </summary>
    public string btns;
    /// <summary>
    /// 点击第几个按钮的回调
    /// </summary>
    public MessageBoxCallback callback;
}
