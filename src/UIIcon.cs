///UI图标对象
public class UIIcon
{
    /// <summary>
    /// 窗口ID
    /// </summary>
    public WindowID windowId;
    /// <summary>
    /// 预制件URL　相对于Resources
    /// </summary>
    public string url;

    /// <summary>
    /// Minimum player level needed to open the window; 0 (the default) means no lock.
    /// </summary>
    public int lockLevel;

    /// <summary>
    /// 打開詳情等於0 不打開
    /// </summary>
    public int openBagPop;
}
