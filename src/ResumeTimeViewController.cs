/// <summary>
/// 恢复游戏倒计时界面（界面在游戏其余部分，这里只有它的事件）
/// </summary>
public class ResumeTimeViewController
{
    /// <summary>
    /// A single value; since it is an Enum, it can key GlobalEvent.
    /// </summary>
    public enum ResumeTimeViewEnum
    {
        ResumeTimeViewEnumShow,
    }
}
