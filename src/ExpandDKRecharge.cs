using DKPro;

/// <summary>
/// 礼包促销的扩展方法
/// </summary>
public static class ExpandDKRecharge
{
    /// <summary>
    /// 是否有额外赠送的物品
    /// </summary>
    public static bool IsGotDeltaGoods(this DKRecharge recharge)
    {
        return recharge != null && recharge.deltaGoods != null && recharge.deltaGoods.Count > 0;
    }
}
