/*
 * Exercises HeroLoader's static lookups and weighted draws against the game data loaded by
 * Game.Start. Draws are made repeatable by seeding UnityEngine.Random. Roll seeds the same way and
 * makes the Range(0, total) call itself, so each expected pick comes from the roll the loader
 * should see. Box overwrites the diamond box's entry table so its weights are known. Other tests
 * change save data in place to switch ownership or levels before reading again.
 */
using System.Linq;
using Xunit;

public class HeroLoaderRuleTests
{
    /// <summary>
    /// Replaces the diamond box's luckDrawArray; later draws in the same test use these entries.
    /// </summary>
    private static void Box(params InerpLuckDraw[] entries)
    {
        HeroLoader.GetOpenBoxIconByBoxType(BoxTypeEnum.DiamondBox).luckDrawArray = entries;
    }

    private static SaveItemCount Draw(int seed)
    {
        UnityEngine.Random.InitState(seed);
        return HeroLoader.LuckDrawPrizeByBoxType(BoxTypeEnum.DiamondBox);
    }

    /// <summary>
    /// Assumes the loader's first random call after seeding is Range(0, total), where total is the
    /// sum of the weights.
    /// </summary>
    private static int Roll(int seed, int total)
    {
        UnityEngine.Random.InitState(seed);
        return UnityEngine.Random.Range(0, total);
    }

    [Fact]
    public void TheBoxDrawPicksTheEntryWhoseRunningWeightFirstExceedsTheRoll()
    {
        Game.Start();
        // The third constructor argument is used as the weight, giving weights 1, 0 and 2 with a
        // sum of 3. A roll of 0 is below the first running weight 1, so the count-7 entry wins. A
        // roll of 1 or 2 skips the zero-weight entry, whose running weight is still 1, and stops
        // at the third with running weight 3, giving count 9.
        Box(new InerpLuckDraw(3000001, 7, 1), new InerpLuckDraw(3000001, 8, 0), new InerpLuckDraw(3000002, 9, 2));
        for (int seed = 0; seed < 12; seed++)
        {
            Assert.Equal(Roll(seed, 3) < 1 ? 7 : 9, Draw(seed).count);
        }
        // Confirms that both branches of the expected pick actually occur among the twelve seeds.
        Assert.Contains(Enumerable.Range(0, 12), s => Roll(s, 3) == 0);
        Assert.Contains(Enumerable.Range(0, 12), s => Roll(s, 3) == 1);

        // Every weight is zero here, and the draw must still return the first entry rather than
        // null.
        Box(new InerpLuckDraw(3000001, 200, 0), new InerpLuckDraw(3000002, 5, 0));
        SaveItemCount first = Draw(3);
        Assert.Equal(3000001, first.itemId);
        Assert.Equal(200, first.count);

        // A box type with no entry gives null.
        Assert.Null(HeroLoader.LuckDrawPrizeByBoxType((BoxTypeEnum)99));
    }

    [Fact]
    public void AFragmentWhoseOutfitOrPetIsOwnedPaysItsGemsInstead()
    {
        Game.Start();
        // The fourth argument is the gem count paid instead of the fragment. Before outfit 2000301
        // is owned the fragment itself is won; after, the draw pays 40 gems as item 3000002.
        Box(new InerpLuckDraw(3000101, 20, 1000, 40));
        SaveItemCount prize = Draw(1);
        Assert.Equal(3000101, prize.itemId);
        Assert.Equal(20, prize.count);

        GameSession.SaveClothesLock(2000301);
        prize = Draw(1);
        Assert.Equal(3000002, prize.itemId);
        Assert.Equal(40, prize.count);

        // The same rule applies to a pet fragment: it converts to gems once pet 7000002 is
        // unlocked in the save.
        Box(new InerpLuckDraw(3000201, 5, 2000, 10));
        Assert.Equal(3000201, Draw(1).itemId);
        XmlSaveGameData.gameData.savePetInfoList.Single(p => p.petId == 7000002).unlock = 1;
        prize = Draw(1);
        Assert.Equal(3000002, prize.itemId);
        Assert.Equal(10, prize.count);
    }

    [Fact]
    public void TheWheelPicksTheSlotWhoseRunningWeightFirstExceedsTheRoll()
    {
        Game.Start();
        // Removing nine slots from index 3 leaves the first three, and they are given weights 1, 0
        // and 2. The expected index values 1 and 3 belong to the first and third slots.
        HeroLoader.xingYunPrizeIconList.RemoveRange(3, 9);
        HeroLoader.xingYunPrizeIconList[0].gailv = 1;
        HeroLoader.xingYunPrizeIconList[1].gailv = 0;
        HeroLoader.xingYunPrizeIconList[2].gailv = 2;
        for (int seed = 0; seed < 12; seed++)
        {
            int slot = Roll(seed, 3) < 1 ? 1 : 3;
            // Reseeded because Roll has already consumed the random state.
            UnityEngine.Random.InitState(seed);
            Assert.Equal(slot, HeroLoader.GetXingYunPrizeIcon().index);
        }
    }

    private static void AssertUnlock(int clothesId, bool isDefault, bool defaultOwned, string tips, int target)
    {
        Assert.Equal(isDefault, HeroLoader.IsDefaultClothes(clothesId));
        Assert.Equal(defaultOwned, HeroLoader.IsLockDefaultClothes(clothesId));
        Assert.Equal(tips, HeroLoader.GetUnLockTips(clothesId));
        Assert.Equal(target, HeroLoader.GetUnLockClothesId(clothesId));
    }

    [Fact]
    public void UnlockTextsAndTargetsFollowTheHerosDefaultOutfit()
    {
        Game.Start();
        // 喜羊羊's default 2000101 is owned, 沸羊羊's default 2000301 is not
        AssertUnlock(2000101, true, true, "解锁", 2000101);
        AssertUnlock(2000102, false, true, "解锁", 2000102);
        AssertUnlock(2000301, true, false, "解锁", 2000301);
        // A non-default outfit whose hero's default is not owned points to that default, with the
        // other tip text, so the hero is unlocked first. Once 2000301 is saved, the outfit unlocks
        // directly.
        AssertUnlock(2000303, false, false, "解锁角色", 2000301);

        GameSession.SaveClothesLock(2000301);
        AssertUnlock(2000303, false, true, "解锁", 2000303);
        // An unknown outfit gives false, false, an empty tip and 0.
        AssertUnlock(9999999, false, false, string.Empty, 0);
    }

    [Fact]
    public void SkillItemLivesAreReadAtTheSavedLevel()
    {
        Game.Start();
        Assert.Equal(10, HeroLoader.GetBasicItemFullLevelByBasicItemId(12000002));
        Assert.Equal(5, HeroLoader.GetBasicItemLifeByBasicItemId(12000001));
        Assert.Equal(1, HeroLoader.GetBasicItemNextAddLifeByBasicItemId(12000001));

        // Levels are edited in the save list and read back. For 12000002 the upgrade rows show
        // life 5 then 7 (+2, +3), so level 3 gives 10 lives with +4 to come.
        XmlSaveGameData.gameData.saveBasicItemLevelList.Single(b => b.basicItemId == 12000002).level = 3;
        Assert.Equal(10, HeroLoader.GetBasicItemLifeByBasicItemId(12000002));
        Assert.Equal(4, HeroLoader.GetBasicItemNextAddLifeByBasicItemId(12000002));
        XmlSaveGameData.gameData.saveBasicItemLevelList.Single(b => b.basicItemId == 12000004).level = 9;
        Assert.Equal(13, HeroLoader.GetBasicItemLifeByBasicItemId(12000004));
        Assert.Equal(2, HeroLoader.GetBasicItemNextAddLifeByBasicItemId(12000004));
        XmlSaveGameData.gameData.saveBasicItemLevelList.Single(b => b.basicItemId == 12000001).level = 10;
        Assert.Equal(15, HeroLoader.GetBasicItemLifeByBasicItemId(12000001));
    }

    [Fact]
    public void TasksAreFoundByLevelAndTheirTextsTakeTheProgress()
    {
        Game.Start();
        // Level 1 tasks come back in this order. A level past the maximum of 49 gives an empty
        // list here and null for the level entry below.
        Assert.Equal(new[] { 9000201, 9001802, 9000402 }, HeroLoader.GetTaskIconListByLevel(1).Select(t => t.taskId));
        Assert.Empty(HeroLoader.GetTaskIconListByLevel(50));
        // The progress string is filled into the task text, and an unknown task id gives null.
        Assert.Equal("单局得分500分", HeroLoader.GetTaskDesc(9000201, "500"));
        Assert.Null(HeroLoader.GetTaskDesc(1, "0"));
        Assert.Equal(49, HeroLoader.GetTaskLevelMax());
        Assert.Equal(1000, HeroLoader.GetTaskLevelIconByLevel(49).taskArray[0].target);
        Assert.Null(HeroLoader.GetTaskLevelIconByLevel(50));
    }

    [Fact]
    public void ByIdLookupsFindTheirEntryOrNothing()
    {
        Game.Start();
        Assert.Equal(30, HeroLoader.GetBagPrice(4001005));
        Assert.Equal(0, HeroLoader.GetBagPrice(1));
        Assert.Equal("召唤铃铛", HeroLoader.GetItemIconByItemId(3000007).name);
        Assert.Null(HeroLoader.GetItemIconByItemId(1));
        // Works from a pet id or an outfit id, but a fragment id finds nothing.
        Assert.Equal(3000203, HeroLoader.GetFragmentLockCount(7000004).fragmentId);
        Assert.Equal(120, HeroLoader.GetFragmentLockCount(2000302).lockRole.value);
        Assert.Null(HeroLoader.GetFragmentLockCount(3000101));
        Assert.Equal(SummonAttackType.AutomaticTwoAttack, HeroLoader.GetPetIconByPetId(7000004).attackType);
        Assert.Equal("新春沸羊羊", HeroLoader.GetClothesIconByClothesId(2000302).name);
        Assert.Equal(36006, HeroLoader.GetClothesThrowItemIdByClothesId(2000201));
        Assert.Equal("天降无敌", HeroLoader.GetThrowItemIconByThrowItemId(36005).name);
        Assert.Equal("每隔35秒，就有一定的概率随机出现两个道具", HeroLoader.DescThrowItemByThrowItemId(36006));
        Assert.Null(HeroLoader.GetThrowItemIconByThrowItemId(1));

        // An item's price is returned as a SaveItemCount: the paying item 3000001 and an amount of
        // 500.
        SaveItemCount price = HeroLoader.GetItemPrizeByItemId(3000003);
        Assert.Equal(3000001, price.itemId);
        Assert.Equal(500, price.count);
        Assert.Null(HeroLoader.GetItemPrizeByItemId(5000002));
    }
}
