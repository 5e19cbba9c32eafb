/// <summary>
/// 角色
/// </summary>
public class HeroIcon
{
    public int heroId;
    public string name;
    public string uiSelectIconUrl;
    public int[] clothesIdArray;     //第一个是默认服装
}

/// <summary>
/// 服装
/// </summary>
public class ClothesIcon
{
    public int clothesId;
    public int heroId;
    /// <summary>
    /// GameSession.SaveClothesLock writes the same 1 into SaveHeroInfo.unlock and sets its tryPlay
    /// to -1 at the same time.
    /// </summary>
    public int unlock;               //1 已解锁  -1 未解锁
    public int tryPlay;              //1 可试玩
    public int HP;
    public int[] skillIdArray;
    public int throwItemId;
    public string name;
    public string clothesUrl;
    public string heroUrl;
    public string model3DUrl;
    public string unLockDefaultClothesTips;
    public string unLockSelfClothesTips;
    public InLerpHash unLockContionals;
    public int clotheLevel;
}

/// <summary>
/// 宠物
/// </summary>
public class PetIcon
{
    public int petId;
    public string name;
    public int unlock;
    public int tryPlay;
    public SummonAttackType attackType;
    public float life;
    public float cd;
    public string uiSelectIconUrl;
    public string model3DModelUrl;
    public int[] skillArray;
    public int petLevel;
}

/// <summary>
/// 宠物技能
/// </summary>
public class PetSkillIcon
{
    public int petSkillId;
    public string name;
    public string desc;
    public string url;
}

/// <summary>
/// 服装技能
/// </summary>
public class ClothesSkillIcon
{
    public int clothesSkillId;
    public string name;
    public string desc;
    public string url;
}

/// <summary>
/// 碎片
/// </summary>
public class FragmentIcon
{
    public int fragmentId;
    public string name;
    public string url;
    public InLerpHash lockRole;      //(解锁的服装或宠物ID, 需要的碎片数)
}

/// <summary>
/// 礼包
/// </summary>
public class BagIcon
{
    public int bagId;
    public int price;
    public int buyTimes;
    public string shopurl;
    public string btnUrl;
}

/// <summary>
/// 充值
/// </summary>
public class RechargeIcon
{
    public int rechargeId;
    public string name;
    public int price;
    /// <summary>
    /// An item id and a count, the same pair in which GameSession stores item counts.
    /// </summary>
    public SaveItemCount buyItem;
    public string buyDesc;
    public string bgUrl;
}

/// <summary>
/// 购买道具
/// </summary>
public class BuyDaoJuIcon
{
    public int buyId;
    public string name;
    public string desc;
    public SaveItemCount consumeCoin;    //花费
    public SaveItemCount buyDaoJu;       //获得
}

/// <summary>
/// 道具
/// </summary>
public class ItemIcon
{
    public int itemId;
    public string name;
    public string shopIconUrl;
}

/// <summary>
/// 游戏内可升级的道具
/// </summary>
public class BasicItemIcon
{
    public int basicItemId;
    public string name;
    public string uiUrl;
    public string cdUrl;
    /// <summary>
    /// BasicItemSkillsPrefab charges lifeArray[current level].cost for the next level, so the entry
    /// at index 0 holds the price paid at level 0.
    /// </summary>
    public InLerpBasicItem[] lifeArray;  //每级的持续时间与升到该级的花费
}

/// <summary>
/// 宝箱
/// </summary>
public class OpenBoxIcon
{
    public BoxTypeEnum boxType;
    public string boxName;
    public string model3Durl;
    public string uiUrl;
    public InerpLuckDraw[] luckDrawArray;
}

/// <summary>
/// 天降道具
/// </summary>
public class ThrowItemIcon
{
    public int throwItemId;
    public string name;
    public int cdTime;
    public int sceneItem;
    public int gailv;
    public string uiUrl;
    public string desc;
}

/// <summary>
/// 签到
/// </summary>
public class SignBarIcon
{
    public int signbarId;            //第几天
    public InLerpHash prize;
    public string text;
    public string desc;
    public string compensateText;
    public int compensateCount;      //已解锁时补偿的宝石

    /// <summary>
    /// Leaves text, desc and compensateText null and compensateCount 0; the longer overloads chain
    /// through this one, so the id and prize are always set first.
    /// </summary>
    public SignBarIcon(int _signbarId, InLerpHash _prize)
    {
        signbarId = _signbarId;
        prize = _prize;
    }

    /// <summary>
    /// Sets text only, so desc and compensateText stay null and compensateCount stays 0.
    /// </summary>
    public SignBarIcon(int _signbarId, InLerpHash _prize, string _text) : this(_signbarId, _prize)
    {
        text = _text;
    }

    /// <summary>
    /// Runs both shorter constructors first, then sets the remaining three fields.
    /// </summary>
    public SignBarIcon(int _signbarId, InLerpHash _prize, string _text, string _desc, string _compensateText, int _compensateCount) : this(_signbarId, _prize, _text)
    {
        desc = _desc;
        compensateText = _compensateText;
        compensateCount = _compensateCount;
    }
}

/// <summary>
/// 玩家头像
/// </summary>
public class PlayerHeadIcon
{
    public int headId;
    public string headUrl;
    public InLerpHash price;

    public PlayerHeadIcon(int _headId, string _headUrl, InLerpHash _price)
    {
        headId = _headId;
        headUrl = _headUrl;
        price = _price;
    }
}

/// <summary>
/// 任务
/// </summary>
public class TaskIcon
{
    public int once;                 //1 单局  -1 累计
    public int taskId;
    public string desc;

    public TaskIcon(int _once, int _taskId, string _desc)
    {
        once = _once;
        taskId = _taskId;
        desc = _desc;
    }
}

/// <summary>
/// 任务等级
/// </summary>
public class TaskLevelIcon
{
    public int level;
    /// <summary>
    /// GameSession.InitTaskLevelDataByLevel walks this array and resets the saved progress of each
    /// task in it.
    /// </summary>
    public InLerpTask[] taskArray;

    public TaskLevelIcon(int _level, InLerpTask[] _taskArray)
    {
        level = _level;
        taskArray = _taskArray;
    }
}

/// <summary>
/// 幸运转盘奖品
/// </summary>
public class XingYunPrizeIcon
{
    public int index;
    public SaveItemCount prize;
    public int angle;
    public int gailv;                //权重

    public XingYunPrizeIcon(int _index, SaveItemCount _prize, int _angle, int _gailv)
    {
        index = _index;
        prize = _prize;
        angle = _angle;
        gailv = _gailv;
    }
}

/// <summary>
/// 键值对
/// </summary>
public class InLerpHash
{
    public int key;
    public int value;

    /// <summary>
    /// Leaves both key and value at 0.
    /// </summary>
    public InLerpHash()
    {
    }

    public InLerpHash(int _key, int _value)
    {
        key = _key;
        value = _value;
    }
}

/// <summary>
/// 道具每级的持续时间与花费
/// </summary>
public class InLerpBasicItem
{
    public int life;
    /// <summary>
    /// BasicItemSkillsPrefab treats cost.itemId as the currency and cost.count as the price, and
    /// checks the player's count of that item before charging.
    /// </summary>
    public SaveItemCount cost;

    public InLerpBasicItem(int _life, SaveItemCount _cost)
    {
        life = _life;
        cost = _cost;
    }
}

/// <summary>
/// 宝箱抽奖项
/// </summary>
public class InerpLuckDraw
{
    public int itemId;
    public int count;
    public int weight;
    public int steadCount;           //目标已解锁时改发的宝石数

    /// <summary>
    /// steadCount stays 0 with this overload.
    /// </summary>
    public InerpLuckDraw(int _itemId, int _count, int _weight)
    {
        itemId = _itemId;
        count = _count;
        weight = _weight;
    }

    public InerpLuckDraw(int _itemId, int _count, int _weight, int _steadCount) : this(_itemId, _count, _weight)
    {
        steadCount = _steadCount;
    }
}

/// <summary>
/// 任务等级中的任务
/// </summary>
public class InLerpTask
{
    public int taskId;
    /// <summary>
    /// Copied into needCount of the matching saved progress by
    /// GameSession.InitTaskLevelDataByLevel, which also restarts haveCount and tempCount at 0.
    /// </summary>
    public int target;
    public SaveItemCount reward;

    public InLerpTask(int _taskId, int _target, SaveItemCount _reward)
    {
        taskId = _taskId;
        target = _target;
        reward = _reward;
    }
}
