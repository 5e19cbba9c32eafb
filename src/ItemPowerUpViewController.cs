/// <summary>
/// 道具容器界面（界面在游戏其余部分，这里只有它的事件）
/// </summary>
public class ItemPowerUpViewController
{
    /// <summary>
    /// A single value; since it is an Enum, it can key GlobalEvent.
    /// </summary>
    public enum ItemPowerUpViewEnum
    {
        ItemPowerUpViewShow,
    }
}
