/*
 * Defines the data records that make up one saved game and builds a first-run GameData from the
 * static HeroLoader tables and the controllers. GameData holds one list per kind of record plus
 * flags and counters. InitData fills each list by appending one entry per loader icon, then
 * overlays counts, unlock states and levels read from the controllers. It also applies fixed rules
 * such as minimum item counts and paired clothes unlocks. Several stages sit inside empty catch
 * blocks, so a failure there leaves that stage partly filled while the rest still runs.
 */
using System;
using System.Collections.Generic;
using HeroSpace;

/// <summary>
/// 玩家信息
/// </summary>
public class SavePlayerInfo
{
    public String playerId;
    public String playerName;
    public int level;
    public string registTime;
    public int headIconId;
    public int historyHighScore;
    public int weekHighScore;
}
/// <summary>
/// 道具数量保存信息  包含钻石  星星  铃铛  和碎片
/// </summary>
public class SaveItemCount
{
    /// <summary>
    /// GameData keeps one entry per item icon and one per fragment icon. The bag views pass arrays
    /// of these to GameSession.ProductItemCount to grant purchased items.
    /// </summary>
    public int itemId;
    public int count;

    public SaveItemCount(int _id, int _count)
    {
        itemId = _id;
        count = _count;
    }

    public SaveItemCount()
    {
    }

}
/// <summary>
/// 基础道具等级
/// </summary>
public class SaveBasicItemLevel
{
    public int basicItemId;
    public int level;
}

/// <summary>
/// 每个礼包购买次数的保存数据
/// </summary>
public class SaveBagBuyTimes
{
    public int bagId;
    /// <summary>
    /// InitData starts every bag at 0, except bag 4001001 in the case handled there. The bag views
    /// pass their id to GameSession.SaveBagBuyTimes after a successful purchase.
    /// </summary>
    public int buyTimes;
    public SaveBagBuyTimes()
    {

    }

    public SaveBagBuyTimes(int _bagId, int _buyTimes)
    {
        bagId = _bagId;
        buyTimes = _buyTimes;
    }

}

/// <summary>
/// 每日签到的数据列表
/// </summary>
public class SaveSignInfo
{
    public int signID; //7天重复为A-B-C-D-E-F-G-A-B-.....
    /// <summary>
    /// InitData sets -1 for every entry.
    /// </summary>
    public int isSign; //是否已经领取

    public SaveSignInfo(int _signID, int _isSign)
    {
        signID = _signID;
        isSign = _isSign;
    }

    public SaveSignInfo()
    {

    }
}

/// <summary>
/// 每套装备保存的数据
/// </summary>
public class SaveHeroInfo
{
    public int clothesId;
    public int heroId;
    public int unlock; //0：未解锁    -1:已解锁  否则是铃铛数量
    public int tryPlay;//-1 试玩或者已经解锁过了弹框提示   0：photo解锁  1：fragement解锁 铃铛解锁提示       2：铃铛解锁提示
    public SaveHeroInfo(int _clothesId, int _heroId, int _unlock, int _tryPlay)
    {
        clothesId = _clothesId;
        heroId = _heroId;
        unlock = _unlock;
        tryPlay = _tryPlay;
    }

    public SaveHeroInfo()
    {

    }
}
/// <summary>
/// 每个宠物保存的数据
/// </summary>
public class SavePetInfo
{
    public int petId;
    public int unlock;
    public int tryPlay;
    public SavePetInfo(int _petId, int _unlock, int _tryPlay)
    {
        petId = _petId;
        unlock = _unlock;
        tryPlay = _tryPlay;
    }

    public SavePetInfo()
    {
    }
}

/// <summary>
/// 玩家头像
/// </summary>
public class SaveHeadIconInfo
{
    public int headIconId;
    public int unlock;
}

/// <summary>
/// 每个任务进度的保存数据
/// </summary>
public class SaveTaskProgressInfo
{
    public int taskId;       //任务的id
    public int haveCount;    //任务目前已有的数值
    /// <summary>
    /// Copied from the task icon by InitData. tempCount and needCount start at 0.
    /// </summary>
    public int once;
    public int tempCount;
    public int needCount;
    public SaveTaskProgressInfo(int _taskId, int _count, int _once, int _tempCount, int _needCount)
    {
        taskId = _taskId;
        haveCount = _count;
        once = _once;
        tempCount = _tempCount;
        needCount = _needCount;
    }
    public SaveTaskProgressInfo()
    {
    }

}

/// <summary>
/// 游戏数据
/// </summary>
public class GameData
{
    public string key;
    /// <summary>
    /// Every list starts empty and is filled only by InitData, which appends. Calling it twice on
    /// one object duplicates entries.
    /// </summary>
    public SavePlayerInfo savePlayerInfo = new SavePlayerInfo();         //玩家信息
    public List<SaveHeroInfo> saveHeroInfoList = new List<SaveHeroInfo>();        //角色信息
    public List<SavePetInfo> savePetInfoList = new List<SavePetInfo>();      //宠物信息
    public List<SaveItemCount> saveItemCountList = new List<SaveItemCount>();    //道具信息
    public List<SaveBagBuyTimes> saveBagBuyTimesList = new List<SaveBagBuyTimes>();   //礼包信息
    public List<SaveSignInfo> saveSignInfoList = new List<SaveSignInfo>();    //签到信息
    public List<SaveHeadIconInfo> saveHeadIconList = new List<SaveHeadIconInfo>();   //玩家头像信息
    public List<SaveTaskProgressInfo> saveTaskProgressInfoList = new List<SaveTaskProgressInfo>();
    public List<SaveBasicItemLevel> saveBasicItemLevelList = new List<SaveBasicItemLevel>();

    public int selectedHeroId;
    public int selectedPetId;
    public int lastSaveSignDay;            //记录上一次签到的天数
    public int isEveryDayEnterMainMenu;     //是否是每日第一次进入主菜单
    public int luckDrawDay;                 //记录幸运转盘抽奖的天数
    public int luckDrawTimes;               //记录抽奖次数   第2次 第3次 第4次 第5次 超过5次一律为第5次
    public int luckDrawCondition_2;
    public int luckDrawCondition_3;
    public int luckDrawCondition_4;
    public int luckDrawCondition_5;
    /// <summary>
    /// Starts at 1. InitData sets it to -1 when fragment 3000101 already has a count of at least 5.
    /// </summary>
    public int iFirstEnterGameOpenBox = 1;
    public int isFirstXyyFragmentBox = 1; //小姚姚的第一个宝箱  1为没有开启过  -1为已经开启后领取过
    public int isSecendXyyFragmentBox = 1; //小姚姚的第二个宝箱  1为没有开启过  -1为已经开启后领取过
    public int isPopController = 1;

    public int isFirstSetpupForMainMenu = 1;     //主界面一系列自动弹出 -1为已弹出
    public int isFirstSetpupForDataEye = 1;      //引导小光盘以及排行榜

    public int guideTile = 1; //技术指引的教程地图  -1为隐藏

    public string telNumber = null;
    public int rankClothesId;//排行榜显示的角色服饰

    /// <summary>
    /// Order matters here. Hero and pet entries must exist before the unlock passes, and player
    /// info must be filled before InitTaskLevelDataByLevel reads its level.
    /// </summary>
    public void InitData()
    {
        selectedHeroId = 2000101;   //初始化为女主
        selectedPetId = 7000001;    //只有木木

        //初始化道具保存数据的  包括 钻石  星星  铃铛 与碎片

        try
        {
            // If the controller lookup or any count read throws, the empty catch ends the whole
            // item stage quietly. Later items and all fragments may then be missing from the list.
            UseItemController useItemController = Facade.getInstance().GetModule<UseItemController>();

            //钻石  星星  铃铛
            foreach (ItemIcon itemIcon in HeroLoader.itemIconList)
            {
                saveItemCountList.Add(new SaveItemCount(itemIcon.itemId, 0));
                // Each entry is appended with 0 and then overwritten, through the last index, with
                // the controller's count.
                saveItemCountList[saveItemCountList.Count - 1].count = useItemController.getUseItemCountById(itemIcon.itemId);

                // Minimums apply: 3000007 rises to at least 20, 3000002 to 50 and 3000001 to 1000.
                // A count of 12 on 3000007 becomes 20, while 60 stays 60.
                if (itemIcon.itemId == 3000007 && saveItemCountList[saveItemCountList.Count - 1].count < 20)  saveItemCountList[saveItemCountList.Count - 1].count = 20;
                if (itemIcon.itemId == 3000002 && saveItemCountList[saveItemCountList.Count - 1].count < 50) saveItemCountList[saveItemCountList.Count - 1].count = 50;
                if (itemIcon.itemId == 3000001 && saveItemCountList[saveItemCountList.Count - 1].count < 1000) saveItemCountList[saveItemCountList.Count - 1].count = 1000;
            }

            //碎片
            foreach (FragmentIcon fragmentIcon in HeroLoader.fragmentIconList)
            {
                saveItemCountList.Add(new SaveItemCount());
                saveItemCountList[saveItemCountList.Count - 1].itemId = fragmentIcon.fragmentId;
                saveItemCountList[saveItemCountList.Count - 1].count = useItemController.getUseItemCountById(fragmentIcon.fragmentId);

                //如果背包高于5个开始就不弹框了杏仁老头的宝箱
                if (fragmentIcon.fragmentId == 3000101)
                {
                    if (saveItemCountList[saveItemCountList.Count - 1].count >= 5)
                        iFirstEnterGameOpenBox = -1;
                }

            }

        }
        catch (Exception)
        {
        }

        //初始化角色的保存数据
        foreach (ClothesIcon clothesIcon in HeroLoader.clothesIconList)
        {
            // Copies each clothes icon's default ids, unlock and tryPlay. The controller pass
            // further down may then override unlock and tryPlay.
            saveHeroInfoList.Add(new SaveHeroInfo());
            saveHeroInfoList[saveHeroInfoList.Count - 1].clothesId = clothesIcon.clothesId;
            saveHeroInfoList[saveHeroInfoList.Count - 1].heroId = clothesIcon.heroId;
            saveHeroInfoList[saveHeroInfoList.Count - 1].unlock = clothesIcon.unlock;
            saveHeroInfoList[saveHeroInfoList.Count - 1].tryPlay = clothesIcon.tryPlay;
        }

        //初始化宠物的保存数据
        foreach (PetIcon petIcon in HeroLoader.petIconList)
        {
            savePetInfoList.Add(new SavePetInfo());
            savePetInfoList[savePetInfoList.Count - 1].petId = petIcon.petId;
            savePetInfoList[savePetInfoList.Count - 1].unlock = petIcon.unlock;
            savePetInfoList[savePetInfoList.Count - 1].tryPlay = petIcon.tryPlay;
        }

        //初始化签到的保存数据
        foreach (SignBarIcon signBarIcon in HeroLoader.signBarIconList)
        {
            saveSignInfoList.Add(new SaveSignInfo());
            saveSignInfoList[saveSignInfoList.Count - 1].signID = signBarIcon.signbarId;
            saveSignInfoList[saveSignInfoList.Count - 1].isSign = -1;     //一开始都初始化为-1  未领取
        }


        try
        {
            //初始化玩家的保存数据
            GameSession.SwitchPlayerInfo(savePlayerInfo, DKSocialPlayer.SwitchPlayerInfo);

            foreach (PlayerHeadIcon playerHeadIcon in HeroLoader.playerHeadIconList)
            {
                saveHeadIconList.Add(new SaveHeadIconInfo());
                saveHeadIconList[saveHeadIconList.Count - 1].headIconId = playerHeadIcon.headId;

                //人物头像逻辑不同，是自己以前拍的照片，解锁时默认理解
                int lockHeadID = -1;
                // The -1 start and this branch only feed the test below. A head is saved as 1 when
                // the pref value is 1 or its price key is 0, and as -1 otherwise. For example,
                // head 3 with pref 0 and a nonzero price key gives -1, but with price key 0 it
                // gives 1.
                if (IsLockHeadIcon(playerHeadIcon.headId) == 1)
                {
                    lockHeadID = 1; 
                }

                if (lockHeadID != 1 && playerHeadIcon.price.key != 0)
                    lockHeadID = -1;
                else
                    lockHeadID = 1;

                saveHeadIconList[saveHeadIconList.Count - 1].unlock = lockHeadID;
            }
        }
        catch (Exception)
        {
        }

        //初始化任务的保存数据
        foreach (TaskIcon taskIcon in HeroLoader.taskIconList)
        {
            // One entry per task icon, with zero counts and the icon's once value.
            saveTaskProgressInfoList.Add(new SaveTaskProgressInfo(taskIcon.taskId, 0, taskIcon.once, 0, 0));
        }

        //根据人物等级初始化任务等级数据
        GameSession.InitTaskLevelDataByLevel(savePlayerInfo.level);



        //刚进入游戏为女主。此时应检测自身解锁情况。
        foreach (ClothesIcon clothesIcon in HeroLoader.clothesIconList)
        {
            // For each clothes id the controller reports with isUnlock 1, every saved entry with
            // that id gets unlock 1 and tryPlay -1.
            if (Facade.getInstance().GetModule<ClothesController>().getModelById(clothesIcon.clothesId).isUnlock == 1)
            {
                foreach (SaveHeroInfo saveHeroInfo in saveHeroInfoList)
                {
                    if (saveHeroInfo.clothesId == clothesIcon.clothesId)
                    {
                        saveHeroInfo.unlock = 1;
                        saveHeroInfo.tryPlay = -1;
                    }
                }
            }
        }

        foreach (SaveHeroInfo saveHeroInfo in saveHeroInfoList)
        {
            // Runs after the controller pass, so a controller unlock of 2000501 also unlocks
            // 2000503, and one of 2000401 also unlocks 2000403. The paired entry's tryPlay is left
            // unchanged.
            if (saveHeroInfo.clothesId == 2000501 && saveHeroInfo.unlock == 1)  //欢乐坊杏仁老头解锁  沙滩比基尼解锁
            {
                foreach (SaveHeroInfo saveXAInfo in saveHeroInfoList) if (saveXAInfo.clothesId == 2000503)
                    {
                        saveXAInfo.unlock = 1;
                    }
            }

            if (saveHeroInfo.clothesId == 2000401 && saveHeroInfo.unlock == 1)  //仓库亮亮解锁 水手服解锁
            {
                foreach (SaveHeroInfo saveXAInfo in saveHeroInfoList) if (saveXAInfo.clothesId == 2000403)
                    {
                        saveXAInfo.unlock = 1;
                    }
            }
        }



        //刚进入游戏的阶梯宠物，此时应检测宠物的解锁情况
        foreach (PetIcon petIcon in HeroLoader.petIconList)
        {
            // Pets follow the same rule: a controller isUnlock of 1 sets unlock 1 and tryPlay -1
            // on the matching saved pet.
            if (Facade.getInstance().GetModule<PetController>().getModelById(petIcon.petId).isUnlock == 1)
            {
                foreach (SavePetInfo savePetInfo in savePetInfoList)
                {
                    if (savePetInfo.petId == petIcon.petId)
                    {
                        savePetInfo.unlock = 1;
                        savePetInfo.tryPlay = -1;
                    }
                }
            }
        }


        //初始化道具等级
        foreach (BasicItemIcon itemIcon in HeroLoader.basicItemIconList)
        {
            saveBasicItemLevelList.Add(new SaveBasicItemLevel());
            saveBasicItemLevelList[saveBasicItemLevelList.Count - 1].basicItemId = itemIcon.basicItemId;
            // Level starts at 1 and is replaced by the Currentlevel of the first skill with the
            // same id. No match, or an exception before that assignment, leaves it at 1.
            saveBasicItemLevelList[saveBasicItemLevelList.Count - 1].level = 1;  //默认等级为1
            try
            {
                foreach (DKPro.DKUpgradeGameSkill t_upgradeGameSkill in UpgradeGameSkillSet.ContentList)
                {
                    if (t_upgradeGameSkill.id == itemIcon.basicItemId)
                    {
                        saveBasicItemLevelList[saveBasicItemLevelList.Count - 1].level = t_upgradeGameSkill.Currentlevel;
                        break;
                    }
                }
            }
            catch
            {

            }
        }

        //初始化bag的保存数据
        foreach (BagIcon bagIcon in HeroLoader.bagIconList)
        {
            saveBagBuyTimesList.Add(new SaveBagBuyTimes());
            saveBagBuyTimesList[saveBagBuyTimesList.Count - 1].bagId = bagIcon.bagId;
            saveBagBuyTimesList[saveBagBuyTimesList.Count - 1].buyTimes = 0;    //今天第一次进入游戏  是没有购买过任何礼包的  所以初始化为0

            //如果开始的时候已经购买了泳装  那就把池塘关卡的礼包购买次数开启为1
            if (bagIcon.bagId == 4001001 && GameSession.IsLockClothesById(2000501))
                saveBagBuyTimesList[saveBagBuyTimesList.Count - 1].buyTimes = 1;
        }
    }

    /// <summary>
    /// 人物头像不同于其他解锁方式，是自己拍照的结果，根据PPT记录的值判断头像是否解锁
    /// </summary>
    private int IsLockHeadIcon(int _headId)
    {
        // Head ids 1 to 10 each read their own encrypted pref. Any other id returns 10, which is
        // not 1, so in InitData its unlock depends only on the price key.
        int lockHeadID = 0;
        switch (_headId)
        {
            case 1:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_CZ");
                break;
            case 2:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_FYY");
                break;
            case 3:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_HTL");
                break;
            case 4:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_HUITAL");
                break;
            case 5:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_LYY");
                break;
            case 6:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_MYY");
                break;
            case 7:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_NYY");
                break;
            case 8:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_XHH");
                break;
            case 9:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_XXX");
                break;
            case 10:
                lockHeadID = EncryptedPlayerPrefs.GetInt("HeadImage_XYY");
                break;
            default:
                lockHeadID = 10;
                break;
        }

        return lockHeadID;
    }
}

/// <summary>
/// 游戏数据0814
/// </summary>
public class GameData_0814
{
    public string key;
    public int id;

    /// <summary>
    /// Only sets id to 1000 and leaves key unset.
    /// </summary>
    public void InitData()
    {
        id = 1000;
    }
}
