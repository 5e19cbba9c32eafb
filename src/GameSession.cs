/*
 * Static front over the saved GameData. Most methods that change XmlSaveGameData.gameData also
 * call Save at once; InitTaskLevelDataByLevel and SwitchPlayerInfo do not. XmlSaveGameData.setup
 * must have loaded the data before any of them runs. The selected outfit, the two queues and
 * onlyShowMainMenu live only in memory. The daily draw count is reset by setup once per calendar
 * day, counted up by AddLuckDrawTimes and checked by bAllowLuckDraw.
 */
using System;
using System.Collections.Generic;
using HeroSpace;

/// <summary>
/// 游戏主要数据，读写XmlSaveGameData.gameData，每次改动立即保存
/// </summary>
public static class GameSession
{
    public delegate void TempSelectClothesHandler(int clothesId);

    /// <summary>
    /// 选中的服装改变
    /// </summary>
    public static event TempSelectClothesHandler RefreshTempSelectClotehs;
    /// <summary>
    /// 兑奖手机号改变
    /// </summary>
    public static event Action RefreshTelNumber;

    /// <summary>
    /// 只显示主菜单
    /// </summary>
    public static bool onlyShowMainMenu = false;
    /// <summary>
    /// 活动弹框队列
    /// </summary>
    public static List<WindowID> activityPopQueue = new List<WindowID>();
    /// <summary>
    /// 待展示的奖励
    /// </summary>
    public static List<SaveItemCount> showPrizeQueue = new List<SaveItemCount>();

    /// <summary>
    /// Held only in memory; nothing here saves it.
    /// </summary>
    private static int tempSelectClothesId;

    /// <summary>
    /// gameData is read again on every call, so a replaced gameData is seen at once, and a null one
    /// makes every member here throw.
    /// </summary>
    private static GameData Data
    {
        get { return XmlSaveGameData.gameData; }
    }

    /// <summary>
    /// 新的一天重新开始转盘抽奖
    /// </summary>
    public static void setup()
    {
        // Packs the year, month and day into one yyyymmdd integer, so two different days never
        // compare equal.
        int today = DateTime.Today.Year * 10000 + DateTime.Today.Month * 100 + DateTime.Today.Day;
        // Only the first call on a new day resets the draw count and the four conditions and
        // saves; later calls that day change nothing.
        if (Data.luckDrawDay != today)
        {
            Data.luckDrawDay = today;
            Data.luckDrawTimes = 0;
            Data.luckDrawCondition_2 = 0;
            Data.luckDrawCondition_3 = 0;
            Data.luckDrawCondition_4 = 0;
            Data.luckDrawCondition_5 = 0;
            XmlSaveGameData.Save();
        }
    }

    public static SavePlayerInfo GetPlayerInfo()
    {
        return Data.savePlayerInfo;
    }

    /// <summary>
    /// 用服务器的玩家信息填写存档
    /// </summary>
    public static void SwitchPlayerInfo(SavePlayerInfo info, DKSocialPlayer player)
    {
        // Writes into the given info only, and no Save follows.
        info.playerId = player.id;
        info.playerName = player.name;
        info.level = player.level;
        info.registTime = player.registerTime;
        info.headIconId = player.headIconId;
    }

    public static int TempSelectClothesId
    {
        get { return tempSelectClothesId; }
        set
        {
            // The event fires on every set, even when the value is unchanged.
            tempSelectClothesId = value;
            if (RefreshTempSelectClotehs != null)
            {
                RefreshTempSelectClotehs(value);
            }
        }
    }

    public static string TelNumber
    {
        get { return Data.telNumber; }
        set
        {
            // The value is saved before listeners run, so they read the stored number.
            Data.telNumber = value;
            XmlSaveGameData.Save();
            if (RefreshTelNumber != null)
            {
                RefreshTelNumber();
            }
        }
    }

    /// <summary>
    /// 服装是否已拥有
    /// </summary>
    public static bool IsLockClothesById(int clothesId)
    {
        // True only when some entry for this outfit has unlock 1; an outfit with no entry gives
        // false.
        return Data.saveHeroInfoList.Exists(h => h.clothesId == clothesId && h.unlock == 1);
    }

    /// <summary>
    /// 宠物是否已拥有
    /// </summary>
    public static bool IsLockPetById(int petId)
    {
        return Data.savePetInfoList.Exists(p => p.petId == petId && p.unlock == 1);
    }

    /// <summary>
    /// 解锁服装
    /// </summary>
    public static void SaveClothesLock(int clothesId)
    {
        // Every entry with this id is marked, and its tryPlay becomes -1 with it; an unknown id
        // changes nothing but still saves.
        foreach (SaveHeroInfo info in Data.saveHeroInfoList)
        {
            if (info.clothesId == clothesId)
            {
                info.unlock = 1;
                info.tryPlay = -1;
            }
        }
        XmlSaveGameData.Save();
    }

    public static int GetItemCount(int itemId)
    {
        // An item that was never stored reads as 0.
        SaveItemCount item = Data.saveItemCountList.Find(i => i.itemId == itemId);
        return item == null ? 0 : item.count;
    }

    /// <summary>
    /// 增加道具数量
    /// </summary>
    public static void ProductItemCount(params SaveItemCount[] items)
    {
        // Entries with the same id add up in turn, and negative counts subtract with no floor, so
        // 5 held plus -3 leaves 2; one Save covers the whole call.
        foreach (SaveItemCount add in items)
        {
            SaveItemCount item = Data.saveItemCountList.Find(i => i.itemId == add.itemId);
            if (item == null)
            {
                item = new SaveItemCount(add.itemId, 0);
                Data.saveItemCountList.Add(item);
            }
            item.count += add.count;
        }
        XmlSaveGameData.Save();
    }

    /// <summary>
    /// 礼包购买次数加一
    /// </summary>
    public static void SaveBagBuyTimes(int bagId)
    {
        // Every entry with this bagId is counted up; an id missing from the list gets no new
        // entry.
        foreach (SaveBagBuyTimes bag in Data.saveBagBuyTimesList)
        {
            if (bag.bagId == bagId)
            {
                bag.buyTimes++;
            }
        }
        XmlSaveGameData.Save();
    }

    public static int GetBasicItemLevelByBasicItemId(int basicItemId)
    {
        // Find gives null for an unknown id, so reading .level then throws.
        return Data.saveBasicItemLevelList.Find(b => b.basicItemId == basicItemId).level;
    }

    /// <summary>
    /// 根据玩家等级设置该等级任务的进度
    /// </summary>
    public static void InitTaskLevelDataByLevel(int level)
    {
        // A level with no task set returns without changes.
        TaskLevelIcon levelIcon = HeroLoader.GetTaskLevelIconByLevel(level);
        if (levelIcon == null)
        {
            return;
        }
        foreach (InLerpTask task in levelIcon.taskArray)
        {
            foreach (SaveTaskProgressInfo progress in Data.saveTaskProgressInfoList)
            {
                if (progress.taskId == task.taskId)
                {
                    // Progress restarts at zero and needCount takes the task's target; nothing
                    // here saves.
                    progress.haveCount = 0;
                    progress.tempCount = 0;
                    progress.needCount = task.target;
                }
            }
        }
    }

    public static int GetLuckDrawTimes()
    {
        return Data.luckDrawTimes;
    }

    public static void AddLuckDrawTimes()
    {
        // Capped at 5, so later calls neither count nor save; at 5, bAllowLuckDraw falls to its
        // default case and gives false.
        if (Data.luckDrawTimes < 5)
        {
            Data.luckDrawTimes++;
            XmlSaveGameData.Save();
        }
    }

    /// <summary>
    /// 今天是否可以抽奖：第一次免费，之后各有任务条件，5次以后不能再抽
    /// </summary>
    public static bool bAllowLuckDraw()
    {
        // The count of today's draws picks the condition for the next draw: after one draw, the
        // second needs luckDrawCondition_2 of at least 2.
        switch (Data.luckDrawTimes)
        {
            case 0:
                return true;
            case 1:
                return Data.luckDrawCondition_2 >= 2;
            case 2:
                return Data.luckDrawCondition_3 >= 1;
            case 3:
                return Data.luckDrawCondition_4 >= 1;
            case 4:
                return Data.luckDrawCondition_5 >= 1;
            default:
                return false;
        }
    }

    public static void SetOnlyShowMainMenuTrue()
    {
        onlyShowMainMenu = true;
    }

    public static void deleteActivityPopQueue(WindowID id)
    {
        // Removes every copy of the id, not only the first.
        activityPopQueue.RemoveAll(w => w == id);
    }

    public static void AddShowPrizeQueue(SaveItemCount item)
    {
        // Kept in memory only; it is not saved.
        showPrizeQueue.Add(item);
    }
}
