/// <summary>
/// 宝箱类型
/// </summary>
public enum BoxTypeEnum
{
    DiamondBox,
    StarBox,
    RandomFreshBox,
    RandomJuniorBox,
    RandomSeniorBox,
}

/// <summary>
/// 宠物攻击方式
/// </summary>
public enum SummonAttackType
{
    Nothing,
    AutomaticAttack,
    AutomaticTwoAttack,
    AttackJump,
}

/// <summary>
/// 幸运转盘的实物奖品ID
/// </summary>
public enum BasicItemIconType
{
    Item_Id_1260001 = 1260001,
    Item_Id_1260002 = 1260002,
    Item_Id_1260003 = 1260003,
}
