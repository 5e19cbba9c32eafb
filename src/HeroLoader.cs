/*
 * Builds the game's in-memory tables of heroes, outfits, pets, skills, fragments, shop offers,
 * sign-in rewards, avatars, boxes, tasks, falling items and wheel prizes, and then answers lookups
 * over them and creates their prefabs from Resources. setup() fills the public static lists by
 * appending entries one after another. Every other method scans those lists in order and uses the
 * first entry whose id matches, so setup must run before any lookup and must run only once,
 * because it never clears a list. Prefab factories load a path with Resources.Load, call
 * Instantiate without a parent and mostly deactivate the copy, which leaves placement and
 * activation to the caller. Several helpers ask GameSession about per-player state, and
 * LuckDrawPrizeByBoxType rewrites box rows in place.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using moyun;
using System;

/// <summary>
/// 所有资源加载都在这里给出
/// </summary>
public static class HeroLoader
{
    /// <summary>
    /// Holds one entry per selectable hero. List order becomes the order value that
    /// CreateUISelectHeroIconList gives each scroll item. The first id in each clothesIdArray is
    /// read as that hero's default outfit by GetDefaultClothesIdByHeroId, IsDefaultClothes,
    /// IsLockDefaultClothes, GetUnLockTips and GetUnLockClothesId, so reordering an array changes
    /// which outfit counts as the default.
    /// </summary>
    public static List<HeroIcon> heroIconList = new List<HeroIcon>();
    /// <summary>
    /// Holds pet entries keyed by petId. Their order is the scroll order in
    /// CreateUISelectPetIconList, and each skillArray id is resolved against petSkillIconList when
    /// CreateSkillListByPetId builds skill tips.
    /// </summary>
    public static List<PetIcon> petIconList = new List<PetIcon>();
    /// <summary>
    /// Holds the outfit table that most helpers search. heroId points back into heroIconList,
    /// skillIdArray into clothesSkillIconList, and throwItemId into throwItemIconList, where a
    /// value of 0 matches no entry.
    /// </summary>
    public static List<ClothesIcon> clothesIconList = new List<ClothesIcon>();
    /// <summary>
    /// Holds the outfit skills that CreateSkillListByClothesId, RectClotheSkillIconByClotheSkillId
    /// and DescClothesSkillDescByClothesSkillId search. The pet skill ids also start with 1400, but
    /// they live in a separate list, so lookups in the two lists never see each other's entries.
    /// </summary>
    public static List<ClothesSkillIcon> clothesSkillIconList = new List<ClothesSkillIcon>();
    /// <summary>
    /// Holds the pet skills that CreateSkillListByPetId, RectPetSkillIconByPetSkillId and
    /// DescPetSkillDescByPetSkillId search.
    /// </summary>
    public static List<PetSkillIcon> petSkillIconList = new List<PetSkillIcon>();
    /// <summary>
    /// Holds fragments. The key of each lockRole holds an outfit or pet id: GetFragmentLockCount
    /// searches by that key, and LuckDrawPrizeByBoxType passes it to GameSession to decide whether
    /// a box row holding that fragment gets rewritten.
    /// </summary>
    public static List<FragmentIcon> fragmentIconList = new List<FragmentIcon>();
    /// <summary>
    /// Holds gift bags searched by bagId through GetBagPrice and GetBagIconByBagId, which return 0
    /// or null when the id is unknown.
    /// </summary>
    public static List<BagIcon> bagIconList = new List<BagIcon>();
    /// <summary>
    /// Holds top-up offers that only GetRechargeIconByRechargeId reads in this class.
    /// </summary>
    public static List<RechargeIcon> rechargeList = new List<RechargeIcon>();
    /// <summary>
    /// Holds the exchange offers: each entry grants buyDaoJu in return for consumeCoin.
    /// GetItemPrizeByItemId searches by the id of the granted item, not by buyId.
    /// </summary>
    public static List<BuyDaoJuIcon> buyDaoJuIconList = new List<BuyDaoJuIcon>();
    /// <summary>
    /// Maps item ids to a display name and a shop icon path. Ids used as currencies or rewards
    /// elsewhere, such as 3000001 and 3000002, need an entry here before RectItemShopIcon can build
    /// their icon.
    /// </summary>
    public static List<ItemIcon> itemIconList = new List<ItemIcon>();
    /// <summary>
    /// Holds in-run items whose lifeArray length sets the top upgrade level. The life value of each
    /// lifeArray element is read by index from the level that GameSession reports.
    /// </summary>
    public static List<BasicItemIcon> basicItemIconList = new List<BasicItemIcon>();
    /// <summary>
    /// Holds the first cycle of sign-in rewards, 30 entries long, whose first constructor argument
    /// runs 1 to 30 in list order.
    /// </summary>
    public static List<SignBarIcon> signBarIconList = new List<SignBarIcon>();
    /// <summary>
    /// Holds a shorter sign-in reward list of 10 entries that alternate between two item ids. It is
    /// filled here and is not read by any method in this class.
    /// </summary>
    public static List<SignBarIcon> repeatSignBarIconList = new List<SignBarIcon>();
    /// <summary>
    /// Holds avatar entries that GetPlayerHeadIconByheadId and RectHeadIconByheadId search by
    /// headId rather than by position.
    /// </summary>
    public static List<PlayerHeadIcon> playerHeadIconList = new List<PlayerHeadIcon>();
    /// <summary>
    /// Holds one entry per box type. Each entry's luckDrawArray is the weighted prize table that
    /// LuckDrawPrizeByBoxType walks, and that method may change the table's rows.
    /// </summary>
    public static List<OpenBoxIcon> openBoxIconList = new List<OpenBoxIcon>();
    /// <summary>
    /// Holds task definitions whose desc carries a {0} placeholder that GetTaskDesc fills in.
    /// </summary>
    public static List<TaskIcon> taskIconList = new List<TaskIcon>();
    /// <summary>
    /// Holds the daily task sets, one per level. GetTaskLevelMax returns this list's Count, so the
    /// count of entries doubles as the highest level.
    /// </summary>
    public static List<TaskLevelIcon> taskLevelIconList = new List<TaskLevelIcon>();
    /// <summary>
    /// Holds falling-item definitions that the throw-item helpers look up by throwItemId. Outfits
    /// refer to them through their own throwItemId.
    /// </summary>
    public static List<ThrowItemIcon> throwItemIconList = new List<ThrowItemIcon>();
    /// <summary>
    /// Holds the wheel prizes, each with a gailv weight that GetXingYunPrizeIcon adds up and draws
    /// against.
    /// </summary>
    public static List<XingYunPrizeIcon> xingYunPrizeIconList = new List<XingYunPrizeIcon>();

    /// <summary>
    /// Appends every table entry and never clears a list, so it belongs in one startup call ahead
    /// of any lookup. A second call would put every entry in twice: first-match lookups would still
    /// find the original entries, but the scroll lists would show duplicates and GetTaskLevelMax
    /// would report twice the real level count.
    /// </summary>
    public static void setup()
    {
        #region 角色配置

        // Each block adds a fresh object and then writes its fields through index Count - 1, the
        // element just added. Every assignment has to stay between its own Add and the next Add;
        // moved past the next Add, it would overwrite the next entry instead.
        heroIconList.Add(new HeroIcon());
        // This hero comes first in the list, so CreateUISelectHeroIconList gives it order 0, and
        // GetDefaultClothesIdByHeroId(1000007) returns 2000701.
        heroIconList[heroIconList.Count - 1].heroId = 1000007;
        heroIconList[heroIconList.Count - 1].name = "小灰灰";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_XHH";
        // Each id here must have a ClothesIcon whose heroId is this hero's id, or IsDefaultClothes
        // and the unlock helpers cannot link the outfit back. All eight heroes keep that rule, and
        // together their arrays name all 18 outfits once each.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000701, 2000702 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000004;
        heroIconList[heroIconList.Count - 1].name = "懒羊羊";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_LYY";
        // Three outfits, so CreateClothesListByHeroId(1000004) builds three displays in the order
        // 2000401, 2000402, 2000403.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000401, 2000402, 2000403 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000005;
        heroIconList[heroIconList.Count - 1].name = "美羊羊";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_MYY";
        // Default outfit 2000501; the two later ids are the non-default outfits for this hero.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000501, 2000502, 2000503 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000001;
        heroIconList[heroIconList.Count - 1].name = "喜羊羊";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_XYY";
        // Default outfit 2000101 is the only ClothesIcon whose unlock field is 1.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000101, 2000102, 2000103 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000003;
        heroIconList[heroIconList.Count - 1].name = "沸羊羊";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_FYY";
        // The first id, 2000301, is also the lockRole key of fragment 3000101 and the reward id of
        // the second sign-in entry.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000301, 2000302, 2000303 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000006;
        heroIconList[heroIconList.Count - 1].name = "暖羊羊";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_NYY";
        // A one-element array makes 2000601 both the default and the only outfit, so
        // IsDefaultClothes(2000601) is true and GetUnLockTips always takes its default branch.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000601 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000008;
        heroIconList[heroIconList.Count - 1].name = "小香香";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_XXX2";
        // The hero's uiSelectIconUrl here points at the same prefab as the heroUrl of outfit
        // 2000802, not of the default outfit 2000801.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000801, 2000802 };

        heroIconList.Add(new HeroIcon());
        heroIconList[heroIconList.Count - 1].heroId = 1000002;
        heroIconList[heroIconList.Count - 1].name = "慢羊羊";
        heroIconList[heroIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PlayerInfo/R_CZ";
        // Last in the list, so this hero gets order 7 in the hero scroll list; 2000201 is its only
        // outfit.
        heroIconList[heroIconList.Count - 1].clothesIdArray = new int[] { 2000201 };

        #endregion 角色配置

        #region 服装配置

        /// <summary>
        /// 喜羊羊服装
        /// </summary>
        /// 2000101
        /// 
        clothesIconList.Add(new ClothesIcon());
        // 2000101 is element 0 of hero 1000001's clothesIdArray, which makes it that hero's
        // default outfit for every default-based helper.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000101;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000001;
        // Set to 1 only here; every other outfit uses -1. No method in this class reads unlock, so
        // the meaning of the value lies with callers.
        clothesIconList[clothesIconList.Count - 1].unlock = 1;
        clothesIconList[clothesIconList.Count - 1].HP = 1;
        // An empty array makes CreateSkillListByClothesId(2000101) return an empty list, not null.
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[0];
        // GetClothesThrowItemIdByClothesId returns this 0, the same value it returns for an
        // unknown outfit. No ThrowItemIcon has id 0, so passing it on to
        // GetThrowItemIconByThrowItemId gives null.
        clothesIconList[clothesIconList.Count - 1].throwItemId = 0;
        clothesIconList[clothesIconList.Count - 1].name = "喜羊羊";
        // clothesUrl must point at a prefab with a ClothesIconDisplay component, because
        // CreateClothesListByHeroId loads it through Resources.Load<ClothesIconDisplay>.
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xyy";
        // heroUrl is the prefab that RectHeroIcon instantiates, and it must have a RectTransform
        // root.
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XYY";
        // CreateUIHeroByClothesId and Create3DHeroByClothesId load this path, relative to a
        // Resources folder and without an extension, as a HeroInfo prefab.
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XYY";
        // GetUnLockTips picks between this field and unLockSelfClothesTips depending on whether
        // the outfit is a default one and on GameSession's answer for the default outfit.
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        // The only outfit built with the parameterless InLerpHash; every other outfit passes two
        // ints.
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash();
        // Outfit levels in this table run 1 to 4, the same ids that RectLevelIcon maps to prefabs.
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 1;

        /// <summary>
        /// 喜羊羊服装
        /// </summary>
        /// 2000102
        /// 
        clothesIconList.Add(new ClothesIcon());
        // A non-default outfit of hero 1000001, so GetUnLockClothesId(2000102) resolves to either
        // 2000102 or the default 2000101.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000102;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000001;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        // One skill id, so CreateSkillListByClothesId builds a single SkillTips from the 14000001
        // entry.
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 0;
        clothesIconList[clothesIconList.Count - 1].name = "春节喜羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xyy_cj";
        // The heroUrl suffix 3 belongs to this outfit and suffix 2 to 2000103, so the suffix does
        // not follow the clothesId order.
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XYY3";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XYY_CJ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300002, 5);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 2;

        /// <summary>
        /// 喜羊羊服装
        /// </summary>
        /// 2000103
        /// 
        clothesIconList.Add(new ClothesIcon());
        // 2000103 is also the lockRole key of fragment 3000104.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000103;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000001;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        // 14000000 appears in this outfit's skillIdArray only.
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000000 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 0;
        clothesIconList[clothesIconList.Count - 1].name = "特战喜羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xyy_tz";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XYY2";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XYY_TZ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 2;

        /// <summary>
        /// 村长服装
        /// </summary>
        /// 2000201
        /// 
        clothesIconList.Add(new ClothesIcon());
        // The sole outfit of hero 1000002, so it is that hero's default.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000201;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000002;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        // Only this outfit and 2000701 set tryPlay; the other outfits leave the field at its
        // default value.
        clothesIconList[clothesIconList.Count - 1].tryPlay = 1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        // Two ids, so CreateSkillListByClothesId returns two SkillTips in the order 14000001,
        // 14000002.
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000002 };
        // 36006 is the throw item whose sceneItem is 0.
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36006;
        clothesIconList[clothesIconList.Count - 1].name = "慢羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Cz";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_CZ";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/CZ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 沸羊羊服装
        /// </summary>
        /// 2000301
        /// 
        clothesIconList.Add(new ClothesIcon());
        // The default outfit of hero 1000003, so IsDefaultClothes(2000301) is true.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000301;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000003;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 1;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000005 };
        // 36005 matches the throw item whose cdTime is 50.
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36005;
        clothesIconList[clothesIconList.Count - 1].name = "沸羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Fyy";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_FYY";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/FYY";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300002, 2);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 1;

        /// <summary>
        /// 沸羊羊服装
        /// </summary>
        /// 2000302
        /// 
        clothesIconList.Add(new ClothesIcon());
        // GetFragmentLockCount(2000302) returns fragment 3000106, whose lockRole key is this
        // outfit.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000302;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000003;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000005 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36002;
        clothesIconList[clothesIconList.Count - 1].name = "新春沸羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Fyy_cj";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_FYY2";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/FYY_CJ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 2;

        /// <summary>
        /// 沸羊羊服装
        /// </summary>
        /// 2000303
        /// 
        clothesIconList.Add(new ClothesIcon());
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000303;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000003;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        // The order 14000005 then 14000001 is the order of the SkillTips that
        // CreateSkillListByClothesId returns.
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000005, 14000001 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 0;
        clothesIconList[clothesIconList.Count - 1].name = "特战沸羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Fyy_tz";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_FYY3";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/FYY_TZ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 2;

        /// <summary>
        /// 懒羊羊服装
        /// </summary>
        /// 2000401
        /// 
        clothesIconList.Add(new ClothesIcon());
        // The default outfit of hero 1000004, placed first in that hero's array.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000401;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000004;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000004 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36002;
        clothesIconList[clothesIconList.Count - 1].name = "懒羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Lyy";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_LYY";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/LYY";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        // This InLerpHash starts with a small value, unlike the seven-digit ids used by most other
        // outfits; the code here does not read its contents.
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(1111, 15);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 懒羊羊服装
        /// </summary>
        /// 2000402
        /// 
        clothesIconList.Add(new ClothesIcon());
        // Shares its unLockContionals value with 2000502, 2000702 and 2000802.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000402;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000004;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 3;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000004 };
        // throwItemId 36001 is the first entry in throwItemIconList.
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36001;
        clothesIconList[clothesIconList.Count - 1].name = "新春懒羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Lyy_cj";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_LYY3";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/LYY_CJ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(3000002, 80);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 懒羊羊服装
        /// </summary>
        /// 2000403
        /// 
        clothesIconList.Add(new ClothesIcon());
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000403;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000004;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 3;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000004 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36003;
        clothesIconList[clothesIconList.Count - 1].name = "特战懒羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Lyy_tz";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_LYY2";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/LYY_TZ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5323001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 美羊羊服装
        /// </summary>
        /// 2000501
        /// 
        clothesIconList.Add(new ClothesIcon());
        // The default outfit of hero 1000005.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000501;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000005;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000006 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36004;
        clothesIconList[clothesIconList.Count - 1].name = "美羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Myy";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_MYY";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/MYY";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        // 4001001 is also the bagId of the first gift bag entry.
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(4001001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 美羊羊服装
        /// </summary>
        /// 2000502
        /// 
        clothesIconList.Add(new ClothesIcon());
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000502;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000005;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 3;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000006 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36001;
        clothesIconList[clothesIconList.Count - 1].name = "新春美羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Myy_cj";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_MYY3";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/MYY_CJ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(3000002, 80);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 美羊羊服装
        /// </summary>
        /// 2000503
        /// 
        clothesIconList.Add(new ClothesIcon());
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000503;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000005;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 3;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000006 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36003;
        clothesIconList[clothesIconList.Count - 1].name = "特战美羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Myy_tz";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_MYY2";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/MYY_TZ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5323001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 暖羊羊服装
        /// </summary>
        /// 2000601
        /// 
        clothesIconList.Add(new ClothesIcon());
        // 2000601 is the reward of the seventh sign-in entry.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000601;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000006;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36003;
        clothesIconList[clothesIconList.Count - 1].name = "暖羊羊";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Nyy";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_NYY";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/NYY";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300002, 7);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 2;

        /// <summary>
        /// 小灰灰服装
        /// </summary>
        /// 2000701
        /// 
        clothesIconList.Add(new ClothesIcon());
        // The default outfit of hero 1000007 and, with 2000201, one of the two outfits that set
        // tryPlay.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000701;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000007;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].tryPlay = 1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000002 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36006;
        clothesIconList[clothesIconList.Count - 1].name = "小灰灰";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xhh";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XHH";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XHH";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(1111, 20);
        // Level 4 is used only by this outfit and 2000702.
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 4;

        /// <summary>
        /// 小灰灰服装
        /// </summary>
        /// 2000702
        /// 
        clothesIconList.Add(new ClothesIcon());
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000702;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000007;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 3;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000002 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36007;
        clothesIconList[clothesIconList.Count - 1].name = "新春小灰灰";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xhh_cj";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XHH2";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XHH_CJ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(3000002, 80);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 4;

        /// <summary>
        /// 小香香服装
        /// </summary>
        /// 2000801
        /// 
        clothesIconList.Add(new ClothesIcon());
        // The default outfit of hero 1000008; fragment 3000102 has this id as its lockRole key.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000801;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000008;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 2;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000004 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36002;
        clothesIconList[clothesIconList.Count - 1].name = "小香香";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xxx";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XXX";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XXX";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(5300001, 0);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        /// <summary>
        /// 小香香服装
        /// </summary>
        /// 2000802
        /// 
        clothesIconList.Add(new ClothesIcon());
        // 2000802 shares heroUrl R_XXX2 with the uiSelectIconUrl of hero 1000008.
        clothesIconList[clothesIconList.Count - 1].clothesId = 2000802;
        clothesIconList[clothesIconList.Count - 1].heroId = 1000008;
        clothesIconList[clothesIconList.Count - 1].unlock = -1;
        clothesIconList[clothesIconList.Count - 1].HP = 3;
        clothesIconList[clothesIconList.Count - 1].skillIdArray = new int[] { 14000001, 14000004 };
        clothesIconList[clothesIconList.Count - 1].throwItemId = 36004;
        clothesIconList[clothesIconList.Count - 1].name = "新春小香香";
        clothesIconList[clothesIconList.Count - 1].clothesUrl = "UIMainMenu/ClothesPrefab/Clothes_Xxx_cj";
        clothesIconList[clothesIconList.Count - 1].heroUrl = "UIMainMenu/PlayerInfo/R_XXX2";
        clothesIconList[clothesIconList.Count - 1].model3DUrl = "Hero/XXX_CJ";
        clothesIconList[clothesIconList.Count - 1].unLockDefaultClothesTips = "解锁角色";
        clothesIconList[clothesIconList.Count - 1].unLockSelfClothesTips = "解锁";
        clothesIconList[clothesIconList.Count - 1].unLockContionals = new InLerpHash(3000002, 80);
        clothesIconList[clothesIconList.Count - 1].clotheLevel = 3;

        #endregion 服装配置

        #region 宠物配置

        /// <summary>
        /// 喜喜
        /// </summary>
        /// 7000001
        /// 
        petIconList.Add(new PetIcon());
        // The first pet, so CreateUISelectPetIconList gives it order 0. It is also the only pet
        // whose unlock is 1.
        petIconList[petIconList.Count - 1].petId = 7000001;
        petIconList[petIconList.Count - 1].name = "喜喜";
        petIconList[petIconList.Count - 1].unlock = 1;
        // attackType takes a SummonAttackType value; this class only stores it and never branches
        // on it.
        petIconList[petIconList.Count - 1].attackType = SummonAttackType.Nothing;
        // life and cd are floats, unlike the integer life values of the in-run items.
        petIconList[petIconList.Count - 1].life = 18f;
        petIconList[petIconList.Count - 1].cd = 2f;
        petIconList[petIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PetIconPrefab/xixi_icon";
        petIconList[petIconList.Count - 1].model3DModelUrl = "Pet/Pet_xixi";
        // Each id here must exist in petSkillIconList, or CreateSkillListByPetId skips it without
        // any error.
        petIconList[petIconList.Count - 1].skillArray = new int[] { 14000014, 14000015 };
        petIconList[petIconList.Count - 1].petLevel = 1;

        /// <summary>
        /// 美美
        /// </summary>
        /// 7000002
        /// 
        petIconList.Add(new PetIcon());
        // 7000002 is the lockRole key of fragment 3000201 and the reward of the third sign-in
        // entry.
        petIconList[petIconList.Count - 1].petId = 7000002;
        petIconList[petIconList.Count - 1].name = "美美";
        petIconList[petIconList.Count - 1].unlock = -1;
        petIconList[petIconList.Count - 1].attackType = SummonAttackType.Nothing;
        petIconList[petIconList.Count - 1].life = 25f;
        petIconList[petIconList.Count - 1].cd = 1.5f;
        petIconList[petIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PetIconPrefab/meimei_icon";
        petIconList[petIconList.Count - 1].model3DModelUrl = "Pet/Pet_meimei";
        petIconList[petIconList.Count - 1].skillArray = new int[] { 14000010, 14000015 };
        petIconList[petIconList.Count - 1].petLevel = 2;

        /// <summary>
        /// 蛋蛋
        /// </summary>
        /// 7000003
        /// 
        petIconList.Add(new PetIcon());
        petIconList[petIconList.Count - 1].petId = 7000003;
        petIconList[petIconList.Count - 1].name = "蛋蛋";
        petIconList[petIconList.Count - 1].unlock = -1;
        // AutomaticAttack is used by this pet only.
        petIconList[petIconList.Count - 1].attackType = SummonAttackType.AutomaticAttack;
        petIconList[petIconList.Count - 1].life = 25f;
        petIconList[petIconList.Count - 1].cd = 1.5f;
        petIconList[petIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PetIconPrefab/dandan_icon";
        petIconList[petIconList.Count - 1].model3DModelUrl = "Pet/Pet_dandan";
        petIconList[petIconList.Count - 1].skillArray = new int[] { 14000011, 14000016 };
        petIconList[petIconList.Count - 1].petLevel = 2;

        /// <summary>
        /// 打打
        /// </summary>
        /// 7000004
        /// 
        petIconList.Add(new PetIcon());
        petIconList[petIconList.Count - 1].petId = 7000004;
        petIconList[petIconList.Count - 1].name = "打打";
        petIconList[petIconList.Count - 1].unlock = -1;
        // Only pets 7000004 and 7000005 set tryPlay.
        petIconList[petIconList.Count - 1].tryPlay = 1;
        petIconList[petIconList.Count - 1].attackType = SummonAttackType.AutomaticTwoAttack;
        petIconList[petIconList.Count - 1].life = 25f;
        petIconList[petIconList.Count - 1].cd = 1f;
        petIconList[petIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PetIconPrefab/dada_icon";
        petIconList[petIconList.Count - 1].model3DModelUrl = "Pet/Pet_dada";
        // Three skills, so CreateSkillListByPetId(7000004) returns three SkillTips in the order
        // 14000013, 14000016, 14000017.
        petIconList[petIconList.Count - 1].skillArray = new int[] { 14000013, 14000016, 14000017 };
        petIconList[petIconList.Count - 1].petLevel = 3;

        /// <summary>
        /// 暖暖
        /// </summary>
        /// 7000005
        /// 
        petIconList.Add(new PetIcon());
        petIconList[petIconList.Count - 1].petId = 7000005;
        petIconList[petIconList.Count - 1].name = "暖暖";
        petIconList[petIconList.Count - 1].unlock = -1;
        petIconList[petIconList.Count - 1].tryPlay = 1;
        // The fifth pet uses AttackJump; GetFragmentLockCount(7000005) returns fragment 3000204.
        petIconList[petIconList.Count - 1].attackType = SummonAttackType.AttackJump;
        petIconList[petIconList.Count - 1].life = 25f;
        petIconList[petIconList.Count - 1].cd = 1f;
        petIconList[petIconList.Count - 1].uiSelectIconUrl = "UIMainMenu/PetIconPrefab/nuannuan_icon";
        petIconList[petIconList.Count - 1].model3DModelUrl = "Pet/Pet_nuannuan";
        petIconList[petIconList.Count - 1].skillArray = new int[] { 14000012, 14000015, 14000016 };
        petIconList[petIconList.Count - 1].petLevel = 4;

        #endregion 宠物配置

        #region 宠物技能配置

        /// <summary>
        /// 炮弹
        /// </summary>
        /// 14000010
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        // Pet skill ids run 14000010 to 14000017. desc is returned as-is by
        // DescPetSkillDescByPetSkillId, and url is loaded as a SkillTips prefab by
        // CreateSkillListByPetId and as a RectTransform by RectPetSkillIconByPetSkillId, so the
        // prefab needs both components.
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000010;
        petSkillIconList[petSkillIconList.Count - 1].name = "炮弹";
        petSkillIconList[petSkillIconList.Count - 1].desc = "冷却时间：2秒 发生一个炮弹";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_PaoDan";

        /// <summary>
        /// 煎蛋炮弹
        /// </summary>
        /// 14000011
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000011;
        petSkillIconList[petSkillIconList.Count - 1].name = "煎蛋炮弹";
        petSkillIconList[petSkillIconList.Count - 1].desc = "冷却时间：1.5秒 自动锁定目标";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_JianDan";

        /// <summary>
        /// 龙卷风
        /// </summary>
        /// 14000012
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000012;
        petSkillIconList[petSkillIconList.Count - 1].name = "龙卷风";
        petSkillIconList[petSkillIconList.Count - 1].desc = "冷却时间：1秒 摧毁一条直线的障碍物";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_LongJuanFeng";

        /// <summary>
        /// 打打拳头
        /// </summary>
        /// 14000013
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000013;
        petSkillIconList[petSkillIconList.Count - 1].name = "打打拳头";
        petSkillIconList[petSkillIconList.Count - 1].desc = "冷却时间：1秒 同时自动攻击两个目标";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_QuanTao";

        /// <summary>
        /// 导弹
        /// </summary>
        /// 14000014
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000014;
        petSkillIconList[petSkillIconList.Count - 1].name = "导弹";
        petSkillIconList[petSkillIconList.Count - 1].desc = "冷却时间：3秒 发射一个导弹";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_DaoDan";

        /// <summary>
        /// 宠物护盾
        /// </summary>
        /// 14000015
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        // Used by pets 7000001, 7000002 and 7000005.
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000015;
        petSkillIconList[petSkillIconList.Count - 1].name = "护盾";
        petSkillIconList[petSkillIconList.Count - 1].desc = "召唤宠物时会产生一个护盾";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_HuDun";

        /// <summary>
        /// 宠物磁铁
        /// </summary>
        /// 14000016
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        // Used by pets 7000003, 7000004 and 7000005.
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000016;
        petSkillIconList[petSkillIconList.Count - 1].name = "磁铁";
        petSkillIconList[petSkillIconList.Count - 1].desc = "召唤宠物时会产生磁铁效果";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_CiTie";

        /// <summary>
        /// 宠物炸弹
        /// </summary>
        /// 14000017
        /// 
        petSkillIconList.Add(new PetSkillIcon());
        // Used only by pet 7000004.
        petSkillIconList[petSkillIconList.Count - 1].petSkillId = 14000017;
        petSkillIconList[petSkillIconList.Count - 1].name = "炸弹";
        petSkillIconList[petSkillIconList.Count - 1].desc = "召唤宠物时会产生炸弹效果";
        petSkillIconList[petSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/petSkill_ZaDan";



        #endregion 宠物技能配置

        #region 服装技能配置
        /// <summary>
        /// 体力+1
        /// </summary>
        /// 14000000
        /// 
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // Outfit skill ids run 14000000 to 14000006. As with pet skills, the url prefab must load
        // both as SkillTips and as RectTransform, since both CreateSkillListByClothesId and
        // RectClotheSkillIconByClotheSkillId use it.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000000;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "体力+1";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "基础体力上增加1格体力";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_HP";

        /// <summary>
        /// 二段跳
        /// </summary>
        /// 14000001
        /// 
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // 14000001 appears in the skillIdArray of most outfits.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000001;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "二段跳";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "跳起后再上划，触发二段跳";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_ErDuanTiao";

        /// <summary>
        /// 复活
        /// </summary>
        /// 14000002
        /// 
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // Listed by outfits 2000201, 2000701 and 2000702.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000002;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "复活";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "玩家失败后可免费获得一次复活机会";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_FuHuo";

        /// <summary>
        /// 接力
        /// </summary>
        /// 14000003
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // DescClothesSkillDescByClothesSkillId returns this desc exactly as written.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000003;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "接力";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "玩家失败后可免费获得一次接力机会";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_JieLi";

        /// <summary>
        /// 接力50%
        /// </summary>
        /// 14000004
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // Listed by the outfits of heroes 1000004 and 1000008.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000004;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "接力(50%)";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "玩家失败时，有50%的概率触发接力";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_JieLi50";

        /// <summary>
        /// 接力10%
        /// </summary>
        /// 14000005
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // Listed by the three outfits of hero 1000003.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000005;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "接力(10%)";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "玩家失败时，有10%的概率触发接力";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_JieLi10";

        /// <summary>
        /// 复活50%
        /// </summary>
        /// 14000006
        clothesSkillIconList.Add(new ClothesSkillIcon());
        // Listed by the three outfits of hero 1000005.
        clothesSkillIconList[clothesSkillIconList.Count - 1].clothesSkillId = 14000006;
        clothesSkillIconList[clothesSkillIconList.Count - 1].name = "复活(50%)";
        clothesSkillIconList[clothesSkillIconList.Count - 1].desc = "玩家失败时，有50%的概率触发接力";
        clothesSkillIconList[clothesSkillIconList.Count - 1].url = "UIMainMenu/SkillPrefab/Skill_FuHuo50";


        #endregion 服装技能配置

        #region 宠物碎片配置

        // Each fragment's lockRole key is an outfit or pet id that exists in the tables above;
        // GetFragmentLockCount returns the first fragment whose key matches.
        fragmentIconList.Add(new FragmentIcon());
        // 3000101 is also a prize row id in every box table, which is why LuckDrawPrizeByBoxType
        // checks these fragments during a draw.
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000101;
        fragmentIconList[fragmentIconList.Count - 1].name = "沸羊羊碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_FYY";
        // The key 2000301 is what the box draw passes to GameSession.IsLockClothesById and
        // IsLockPetById for this fragment.
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(2000301, 20);

        fragmentIconList.Add(new FragmentIcon());
        // GetFragmentLockCount(2000801) returns this entry.
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000102;
        fragmentIconList[fragmentIconList.Count - 1].name = "小香香碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_XXX";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(2000801, 350);

        fragmentIconList.Add(new FragmentIcon());
        // Its key 2000201 is the sole outfit of hero 1000002.
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000103;
        fragmentIconList[fragmentIconList.Count - 1].name = "村长碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_CZ";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(2000201, 500);

        fragmentIconList.Add(new FragmentIcon());
        // The fragment ids are not appended in ascending order (3000105 and 3000106 come before
        // 3000104); the lookups compare ids, so list position does not matter.
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000105;
        fragmentIconList[fragmentIconList.Count - 1].name = "特战沸羊羊碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_FYY_TZD";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(2000303, 80);

        fragmentIconList.Add(new FragmentIcon());
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000106;
        fragmentIconList[fragmentIconList.Count - 1].name = "新春沸羊羊碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_FYY_CJ";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(2000302, 120);

        fragmentIconList.Add(new FragmentIcon());
        // 3000104 has no row in the box tables, so only code outside this class can hand it out.
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000104;
        fragmentIconList[fragmentIconList.Count - 1].name = "特战喜羊羊碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_XYY_TZD";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(2000103, 20);

        fragmentIconList.Add(new FragmentIcon());
        // Fragments from 3000201 on have pet ids as keys, so in a box draw it is the IsLockPetById
        // half of the test that can match them.
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000201;
        fragmentIconList[fragmentIconList.Count - 1].name = "美美碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_MEIMEI";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(7000002, 20);

        fragmentIconList.Add(new FragmentIcon());
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000202;
        fragmentIconList[fragmentIconList.Count - 1].name = "蛋蛋碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_DANDAN";
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(7000003, 50);

        fragmentIconList.Add(new FragmentIcon());
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000203;
        fragmentIconList[fragmentIconList.Count - 1].name = "打打碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_DADA";
        // GetFragmentLockCount(7000004) returns this entry.
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(7000004, 200);

        fragmentIconList.Add(new FragmentIcon());
        fragmentIconList[fragmentIconList.Count - 1].fragmentId = 3000204;
        fragmentIconList[fragmentIconList.Count - 1].name = "暖暖碎片";
        fragmentIconList[fragmentIconList.Count - 1].url = "UIMainMenu/FragmentPrefab/Fragment_NUANNUAN";
        // Keyed to pet 7000005.
        fragmentIconList[fragmentIconList.Count - 1].lockRole = new InLerpHash(7000005, 500);
        #endregion 宠物碎片配置

        #region 礼包配置

        // GetBagPrice(4001001) returns 15. buyTimes and the two prefab paths are stored for
        // callers; this class does not read them.
        bagIconList.Add(new BagIcon());
        bagIconList[bagIconList.Count - 1].bagId = 4001001;
        bagIconList[bagIconList.Count - 1].price = 15;
        bagIconList[bagIconList.Count - 1].buyTimes = 1;
        bagIconList[bagIconList.Count - 1].shopurl = "UIMainMenu/Shop/Item_Myy_GiftBagPrefab";
        bagIconList[bagIconList.Count - 1].btnUrl = "UIMainMenu/Shop/Btn_MYYBag";

        bagIconList.Add(new BagIcon());
        bagIconList[bagIconList.Count - 1].bagId = 4001003;
        // The lowest price in the bag table, so GetBagPrice returning 0 can only mean an unknown
        // bag id.
        bagIconList[bagIconList.Count - 1].price = 1;
        bagIconList[bagIconList.Count - 1].buyTimes = 1;
        bagIconList[bagIconList.Count - 1].shopurl = "UIMainMenu/Shop/Item_XinShou_GiftBagPrefab";
        bagIconList[bagIconList.Count - 1].btnUrl = "UIMainMenu/Shop/Btn_NewPlayerBag";

        bagIconList.Add(new BagIcon());
        bagIconList[bagIconList.Count - 1].bagId = 4001004;
        // The only bag whose buyTimes is 2.
        bagIconList[bagIconList.Count - 1].price = 2;
        bagIconList[bagIconList.Count - 1].buyTimes = 2;
        bagIconList[bagIconList.Count - 1].shopurl = "UIMainMenu/Shop/Item_MeiRi_GiftBagPrefab";
        bagIconList[bagIconList.Count - 1].btnUrl = "UIMainMenu/Shop/Btn_MeiRi";

        bagIconList.Add(new BagIcon());
        // Appended after 4001004, so list order is not bagId order; GetBagIconByBagId searches by
        // id.
        bagIconList[bagIconList.Count - 1].bagId = 4001002;
        bagIconList[bagIconList.Count - 1].price = 20;
        bagIconList[bagIconList.Count - 1].buyTimes = 3;
        bagIconList[bagIconList.Count - 1].shopurl = "UIMainMenu/Shop/Item_DaoJu_GiftBagPrefab";
        bagIconList[bagIconList.Count - 1].btnUrl = "UIMainMenu/Shop/Btn_DaoJu";

        bagIconList.Add(new BagIcon());
        // Last bag entry, with buyTimes 3 like 4001002.
        bagIconList[bagIconList.Count - 1].bagId = 4001005;
        bagIconList[bagIconList.Count - 1].price = 30;
        bagIconList[bagIconList.Count - 1].buyTimes = 3;
        bagIconList[bagIconList.Count - 1].shopurl = "UIMainMenu/Shop/Item_ChongZhi_GiftBagPrefab";
        bagIconList[bagIconList.Count - 1].btnUrl = "UIMainMenu/Shop/Btn_ChongZi";

        #endregion 礼包配置

        #region 充值配置

        // Each offer pairs a price with a buyItem SaveItemCount. buyDesc repeats the granted count
        // as text, so changing the count means editing both values.
        rechargeList.Add(new RechargeIcon());
        rechargeList[rechargeList.Count - 1].rechargeId = 4002001;
        rechargeList[rechargeList.Count - 1].name = "星星中";
        rechargeList[rechargeList.Count - 1].price = 6;
        // Grants 5000 of item 3000001, which itemIconList names 星星.
        rechargeList[rechargeList.Count - 1].buyItem = new SaveItemCount(3000001, 5000);
        rechargeList[rechargeList.Count - 1].buyDesc = "可获得5000个星星";
        rechargeList[rechargeList.Count - 1].bgUrl = "UIMainMenu/Shop/Bg_Recharge_XingXingZhong";

        rechargeList.Add(new RechargeIcon());
        rechargeList[rechargeList.Count - 1].rechargeId = 4002002;
        rechargeList[rechargeList.Count - 1].name = "星星大";
        rechargeList[rechargeList.Count - 1].price = 20;
        // Same item as the previous offer, 20000 of it for price 20.
        rechargeList[rechargeList.Count - 1].buyItem = new SaveItemCount(3000001, 20000);
        rechargeList[rechargeList.Count - 1].buyDesc = "可获得20000个星星";
        rechargeList[rechargeList.Count - 1].bgUrl = "UIMainMenu/Shop/Bg_Recharge_XingXingDa";

        rechargeList.Add(new RechargeIcon());
        rechargeList[rechargeList.Count - 1].rechargeId = 4002003;
        rechargeList[rechargeList.Count - 1].name = "宝石中";
        rechargeList[rechargeList.Count - 1].price = 6;
        // Grants item 3000002, which itemIconList names 宝石.
        rechargeList[rechargeList.Count - 1].buyItem = new SaveItemCount(3000002, 50);
        rechargeList[rechargeList.Count - 1].buyDesc = "可获得50个宝石";
        rechargeList[rechargeList.Count - 1].bgUrl = "UIMainMenu/Shop/Bg_Recharge_BaoShiZhong";

        rechargeList.Add(new RechargeIcon());
        rechargeList[rechargeList.Count - 1].rechargeId = 4002004;
        rechargeList[rechargeList.Count - 1].name = "宝石大";
        rechargeList[rechargeList.Count - 1].price = 20;
        // The largest 3000002 offer, 200 units for price 20.
        rechargeList[rechargeList.Count - 1].buyItem = new SaveItemCount(3000002, 200);
        rechargeList[rechargeList.Count - 1].buyDesc = "可获得200个宝石";
        rechargeList[rechargeList.Count - 1].bgUrl = "UIMainMenu/Shop/Bg_Recharge_BaoShiDa";

        #endregion 充值配置

        #region 游戏道具配置

        // Each exchange spends consumeCoin to gain buyDaoJu. GetItemPrizeByItemId(3000007) finds
        // this row through its buyDaoJu item id and returns its consumeCoin, 20 of 3000002.
        buyDaoJuIconList.Add(new BuyDaoJuIcon());
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyId = 5000001;
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].name = "召唤铃铛";
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].desc = "召唤宠物";
        // Costs are paid in 3000002 here and in 3000001 for the next two rows.
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].consumeCoin = new SaveItemCount(3000002, 20);
        // The only exchange that grants more than one unit: 10 of 3000007.
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyDaoJu = new SaveItemCount(3000007, 10);

        buyDaoJuIconList.Add(new BuyDaoJuIcon());
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyId = 5000002;
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].name = "能量包子";
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].desc = "小伙伴时间,+10s";
        // GetItemPrizeByItemId(3000003) returns this 500-of-3000001 cost.
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].consumeCoin = new SaveItemCount(3000001, 500);
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyDaoJu = new SaveItemCount(3000003, 1);

        buyDaoJuIconList.Add(new BuyDaoJuIcon());
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyId = 5000003;
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].name = "活力牛奶";
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].desc = "生命值,+1";
        // GetItemPrizeByItemId(3000004) returns 300 of 3000001.
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].consumeCoin = new SaveItemCount(3000001, 300);
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyDaoJu = new SaveItemCount(3000004, 1);

        buyDaoJuIconList.Add(new BuyDaoJuIcon());
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyId = 5000004;
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].name = "双倍得分";
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].desc = "获得得分,双倍";
        // 3000005 costs 5 of 3000002.
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].consumeCoin = new SaveItemCount(3000002, 5);
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyDaoJu = new SaveItemCount(3000005, 1);

        buyDaoJuIconList.Add(new BuyDaoJuIcon());
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyId = 5000005;
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].name = "双倍星星";
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].desc = "获得星星,双倍";
        // 3000006 costs 3 of 3000002.
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].consumeCoin = new SaveItemCount(3000002, 3);
        buyDaoJuIconList[buyDaoJuIconList.Count - 1].buyDaoJu = new SaveItemCount(3000006, 1);

        // The item entries are not ordered by id; GetItemIconByItemId and RectItemShopIcon search
        // by itemId.
        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000001;
        itemIconList[itemIconList.Count - 1].name = "星星";
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/StarIcon";

        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000002;
        itemIconList[itemIconList.Count - 1].name = "宝石";
        // 3000002 is the id that LuckDrawPrizeByBoxType writes into fragment rows it rewrites, so
        // this entry names and draws the replacement prize.
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/TongYong_Diamand";

        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000007;
        itemIconList[itemIconList.Count - 1].name = "召唤铃铛";
        // Every id the exchange table grants (3000003 to 3000007) has an entry here, as do the two
        // cost items.
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/UseItem_Icon_ZHLD";

        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000004;
        itemIconList[itemIconList.Count - 1].name = "活力牛奶";
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/UseItem_Icon_HLJ";

        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000003;
        itemIconList[itemIconList.Count - 1].name = "能量包子";
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/UseItem_Icon_ZQQ";

        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000006;
        itemIconList[itemIconList.Count - 1].name = "双倍星星";
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/UseItem_Icon_SBXX";

        itemIconList.Add(new ItemIcon());
        itemIconList[itemIconList.Count - 1].itemId = 3000005;
        itemIconList[itemIconList.Count - 1].name = "双倍得分";
        itemIconList[itemIconList.Count - 1].shopIconUrl = "UIMainMenu/ItemIconPrefab/UseItem_Icon_SBDF";

        #endregion 游戏道具配置

        #region 游戏内道具配置

        // lifeArray holds ten elements, so GetBasicItemFullLevelByBasicItemId(12000001) returns
        // 10. GameSession's level n reads element n-1.
        basicItemIconList.Add(new BasicItemIcon());
        basicItemIconList[basicItemIconList.Count - 1].basicItemId = 12000001;
        basicItemIconList[basicItemIconList.Count - 1].name = "超级磁铁";
        basicItemIconList[basicItemIconList.Count - 1].uiUrl = "UIMainMenu/ItemIconPrefab/Item_CiTie";
        basicItemIconList[basicItemIconList.Count - 1].cdUrl = "UIGame/ItemCd/ItemUpgrade_CiTie";
        // Each element pairs an integer with a SaveItemCount of 3000001. The counts rise from 0 at
        // the first element to 5000 at the tenth.
        basicItemIconList[basicItemIconList.Count - 1].lifeArray = new InLerpBasicItem[] { new InLerpBasicItem(5, new SaveItemCount(3000001, 0)),
                                                                                            new InLerpBasicItem(6, new SaveItemCount(3000001, 200)),
                                                                                            new InLerpBasicItem(7, new SaveItemCount(3000001, 400)),
                                                                                            new InLerpBasicItem(8,new SaveItemCount(3000001, 800)),
                                                                                            new InLerpBasicItem(9,new SaveItemCount(3000001, 1000)),
                                                                                            new InLerpBasicItem(10,new SaveItemCount(3000001, 1500)),
                                                                                            new InLerpBasicItem(11,new SaveItemCount(3000001, 2000)),
                                                                                            new InLerpBasicItem(12,new SaveItemCount(3000001, 3000)),
                                                                                            new InLerpBasicItem(13,new SaveItemCount(3000001, 4000)),
                                                                                            new InLerpBasicItem(15,new SaveItemCount(3000001, 5000)),
                                                                                            };

        // The same ten-element layout, with 3000001 counts matching those of 12000001.
        basicItemIconList.Add(new BasicItemIcon());
        basicItemIconList[basicItemIconList.Count - 1].basicItemId = 12000002;
        basicItemIconList[basicItemIconList.Count - 1].name = "超级护盾";
        basicItemIconList[basicItemIconList.Count - 1].uiUrl = "UIMainMenu/ItemIconPrefab/Item_HuDun";
        basicItemIconList[basicItemIconList.Count - 1].cdUrl = "UIGame/ItemCd/ItemUpgrade_HuDun";
        // Its integer values climb faster than the other items', from 5 to 30.
        basicItemIconList[basicItemIconList.Count - 1].lifeArray = new InLerpBasicItem[] { new InLerpBasicItem(5, new SaveItemCount(3000001, 0)),
                                                                                            new InLerpBasicItem(7, new SaveItemCount(3000001, 200)),
                                                                                            new InLerpBasicItem(10, new SaveItemCount(3000001, 400)),
                                                                                            new InLerpBasicItem(14,new SaveItemCount(3000001, 800)),
                                                                                            new InLerpBasicItem(17,new SaveItemCount(3000001, 1000)),
                                                                                            new InLerpBasicItem(20,new SaveItemCount(3000001, 1500)),
                                                                                            new InLerpBasicItem(23,new SaveItemCount(3000001, 2000)),
                                                                                            new InLerpBasicItem(26,new SaveItemCount(3000001, 3000)),
                                                                                            new InLerpBasicItem(29,new SaveItemCount(3000001, 4000)),
                                                                                            new InLerpBasicItem(30,new SaveItemCount(3000001, 5000)),
                                                                                            };

        // The highest 3000001 counts of the four items, ending at 15000.
        basicItemIconList.Add(new BasicItemIcon());
        basicItemIconList[basicItemIconList.Count - 1].basicItemId = 12000003;
        basicItemIconList[basicItemIconList.Count - 1].name = "美食降临";
        basicItemIconList[basicItemIconList.Count - 1].uiUrl = "UIMainMenu/ItemIconPrefab/Item_ShanDian";
        basicItemIconList[basicItemIconList.Count - 1].cdUrl = "UIGame/ItemCd/ItemUpgrade_ShanDian";
        basicItemIconList[basicItemIconList.Count - 1].lifeArray = new InLerpBasicItem[] { new InLerpBasicItem(5, new SaveItemCount(3000001, 0)),
                                                                                            new InLerpBasicItem(6, new SaveItemCount(3000001, 400)),
                                                                                            new InLerpBasicItem(7, new SaveItemCount(3000001, 800)),
                                                                                            new InLerpBasicItem(8,new SaveItemCount(3000001, 1600)),
                                                                                            new InLerpBasicItem(9,new SaveItemCount(3000001, 2000)),
                                                                                            new InLerpBasicItem(10,new SaveItemCount(3000001, 4500)),
                                                                                            new InLerpBasicItem(11,new SaveItemCount(3000001, 6000)),
                                                                                            new InLerpBasicItem(12,new SaveItemCount(3000001, 9000)),
                                                                                            new InLerpBasicItem(13,new SaveItemCount(3000001, 12000)),
                                                                                            new InLerpBasicItem(15,new SaveItemCount(3000001, 15000)),
                                                                                            };


        // Its counts sit between 12000001 and 12000003, ending at 7500.
        basicItemIconList.Add(new BasicItemIcon());
        basicItemIconList[basicItemIconList.Count - 1].basicItemId = 12000004;
        basicItemIconList[basicItemIconList.Count - 1].name = "无敌冲刺";
        basicItemIconList[basicItemIconList.Count - 1].uiUrl = "UIMainMenu/ItemIconPrefab/Item_WuDi";
        basicItemIconList[basicItemIconList.Count - 1].cdUrl = "UIGame/ItemCd/ItemUpgrade_WuDi";
        basicItemIconList[basicItemIconList.Count - 1].lifeArray = new InLerpBasicItem[] { new InLerpBasicItem(5, new SaveItemCount(3000001, 0)),
                                                                                            new InLerpBasicItem(6, new SaveItemCount(3000001, 300)),
                                                                                            new InLerpBasicItem(7, new SaveItemCount(3000001, 600)),
                                                                                            new InLerpBasicItem(8,new SaveItemCount(3000001, 1200)),
                                                                                            new InLerpBasicItem(9,new SaveItemCount(3000001, 1500)),
                                                                                            new InLerpBasicItem(10, new SaveItemCount(3000001, 2250)),
                                                                                            new InLerpBasicItem(11, new SaveItemCount(3000001, 3000)),
                                                                                            new InLerpBasicItem(12, new SaveItemCount(3000001, 4500)),
                                                                                            new InLerpBasicItem(13, new SaveItemCount(3000001, 6000)),
                                                                                            new InLerpBasicItem(15,new SaveItemCount(3000001, 7500)),
                                                                                            };
        #endregion 游戏内道具配置

        #region 签到

        // Two-argument entries pass an InLerpHash and a text. The first argument equals the list
        // position plus one for all 30 entries, so index i holds the entry for i + 1.
        signBarIconList.Add(new SignBarIcon(1, new InLerpHash(3000002, 20), "20个"));
        // The six-argument form carries a reward id (2000301 is an outfit), a title, a
        // description, a text naming 40 of 3000002 as compensation, and the number 40. The text
        // and the number repeat the same amount and need to change together.
        signBarIconList.Add(new SignBarIcon(2, new InLerpHash(2000301, 1), "领取沸羊羊", "强力角色沸羊羊拥有无敌冲刺", "已解锁则补偿40宝石", 40));
        // Reward id 7000002 is a pet; this entry also uses the compensation form, with 40.
        signBarIconList.Add(new SignBarIcon(3, new InLerpHash(7000002, 1), "领取宠物", "领取可爱宠物美美", "已解锁则补偿40宝石", 40));
        signBarIconList.Add(new SignBarIcon(4, new InLerpHash(3000002, 20), "20个"));
        // Reward id 2000102 is the non-default outfit of hero 1000001, compensation 80.
        signBarIconList.Add(new SignBarIcon(5, new InLerpHash(2000102, 1), "领取服装", "春节版喜羊羊拥有二段跳能力", "已解锁则补偿80宝石", 80));
        signBarIconList.Add(new SignBarIcon(6, new InLerpHash(3000002, 20), "20个"));
        // Reward id 2000601, compensation 100; the last entry that uses the six-argument form.
        signBarIconList.Add(new SignBarIcon(7, new InLerpHash(2000601, 1), "领取暖羊羊", "领取超级角色暖羊羊", "已解锁则补偿100宝石", 100));
        signBarIconList.Add(new SignBarIcon(8, new InLerpHash(3000002, 20), "20个"));
        // From here to the end, odd first arguments give 1000 of 3000001 and even ones give 20 of
        // 3000002.
        signBarIconList.Add(new SignBarIcon(9, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(10, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(11, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(12, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(13, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(14, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(15, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(16, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(17, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(18, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(19, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(20, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(21, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(22, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(23, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(24, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(25, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(26, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(27, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(28, new InLerpHash(3000002, 20), "20个"));
        signBarIconList.Add(new SignBarIcon(29, new InLerpHash(3000001, 1000), "1000个"));
        signBarIconList.Add(new SignBarIcon(30, new InLerpHash(3000002, 20), "20个"));

        // This ten-entry list uses a constructor without a text and alternates the same two
        // rewards: 1000 of 3000001 on odd numbers and 20 of 3000002 on even ones.
        repeatSignBarIconList.Add(new SignBarIcon(1, new InLerpHash(3000001, 1000)));
        repeatSignBarIconList.Add(new SignBarIcon(2, new InLerpHash(3000002, 20)));
        repeatSignBarIconList.Add(new SignBarIcon(3, new InLerpHash(3000001, 1000)));
        repeatSignBarIconList.Add(new SignBarIcon(4, new InLerpHash(3000002, 20)));
        repeatSignBarIconList.Add(new SignBarIcon(5, new InLerpHash(3000001, 1000)));
        repeatSignBarIconList.Add(new SignBarIcon(6, new InLerpHash(3000002, 20)));
        repeatSignBarIconList.Add(new SignBarIcon(7, new InLerpHash(3000001, 1000)));
        repeatSignBarIconList.Add(new SignBarIcon(8, new InLerpHash(3000002, 20)));
        repeatSignBarIconList.Add(new SignBarIcon(9, new InLerpHash(3000001, 1000)));
        repeatSignBarIconList.Add(new SignBarIcon(10, new InLerpHash(3000002, 20)));

        #endregion 签到

        #region 角色头像配置

        // headId values go into the list out of order (10 first), so callers must look avatars up
        // by id and not by index. Only this entry uses InLerpHash(0, 0); the others pair an item
        // id with an amount.
        playerHeadIconList.Add(new PlayerHeadIcon(10, "UIMainMenu/PlayerInfo/10_XYY", new InLerpHash(0, 0)));
        // This pair names 3000002 with 50, while entries such as headId 5 name 3000001 with 2000.
        playerHeadIconList.Add(new PlayerHeadIcon(6, "UIMainMenu/PlayerInfo/6_MYY", new InLerpHash(3000002, 50)));
        playerHeadIconList.Add(new PlayerHeadIcon(5, "UIMainMenu/PlayerInfo/5_LYY", new InLerpHash(3000001, 2000)));
        playerHeadIconList.Add(new PlayerHeadIcon(2, "UIMainMenu/PlayerInfo/2_FYY", new InLerpHash(3000001, 5000)));
        playerHeadIconList.Add(new PlayerHeadIcon(7, "UIMainMenu/PlayerInfo/7_NYY", new InLerpHash(3000001, 2000)));
        playerHeadIconList.Add(new PlayerHeadIcon(8, "UIMainMenu/PlayerInfo/8_XHH", new InLerpHash(3000002, 20)));
        // headId 9 carries the largest 3000001 amount, 10000.
        playerHeadIconList.Add(new PlayerHeadIcon(9, "UIMainMenu/PlayerInfo/9_XXX", new InLerpHash(3000001, 10000)));
        playerHeadIconList.Add(new PlayerHeadIcon(1, "UIMainMenu/PlayerInfo/1_CZ", new InLerpHash(3000001, 8000)));
        // headIds 3 and 4 both carry 3000002 with 30.
        playerHeadIconList.Add(new PlayerHeadIcon(3, "UIMainMenu/PlayerInfo/3_HTL", new InLerpHash(3000002, 30)));
        playerHeadIconList.Add(new PlayerHeadIcon(4, "UIMainMenu/PlayerInfo/4_HUITL", new InLerpHash(3000002, 30)));


        #endregion 角色头像配置

        #region 宝箱配置

        // Box entries are found by boxType. Each one needs a RectTransform prefab at uiUrl for
        // RectBoxIconByBoxType and a GameObject prefab at model3Durl for
        // CreateBaoXiang3DmodelByBoxType.
        openBoxIconList.Add(new OpenBoxIcon());
        openBoxIconList[openBoxIconList.Count - 1].boxType = BoxTypeEnum.DiamondBox;
        openBoxIconList[openBoxIconList.Count - 1].boxName = "钻石宝箱";
        openBoxIconList[openBoxIconList.Count - 1].model3Durl = "baoxiang/zuanshibaoxiang";
        openBoxIconList[openBoxIconList.Count - 1].uiUrl = "UIMainMenu/BoxIconPrefab/Box_Diamand";
        // Rows whose first argument is a fragment id (3000101 to 3000204) are the ones
        // LuckDrawPrizeByBoxType may rewrite to 3000002. The third arguments of the five 3000001
        // rows add up to 0 + 775 + 4500 + 4500 + 225 = 10000.
        openBoxIconList[openBoxIconList.Count - 1].luckDrawArray = new InerpLuckDraw[] {
                new InerpLuckDraw(3000001, 200, 0),
                new InerpLuckDraw(3000001, 500, 775),
                new InerpLuckDraw(3000001, 1000, 4500),
                new InerpLuckDraw(3000001, 5000, 4500),
                new InerpLuckDraw(3000001, 100000, 225),
                new InerpLuckDraw(3000002, 1,0),
                new InerpLuckDraw(3000002, 2, 0),
                new InerpLuckDraw(3000002, 5, 4000),
                new InerpLuckDraw(3000002, 10, 5000),
                new InerpLuckDraw(3000002, 50, 5700),
                new InerpLuckDraw(3000002, 100, 200),
                new InerpLuckDraw(3000002, 500, 100),
                new InerpLuckDraw(3000101, 1, 0, 2),
                new InerpLuckDraw(3000101, 2, 2000, 4),
                new InerpLuckDraw(3000101, 5, 2000, 10),
                new InerpLuckDraw(3000101, 10, 1000, 20),
                new InerpLuckDraw(3000101, 20, 1000, 40),
                new InerpLuckDraw(3000105, 1, 0, 2),
                new InerpLuckDraw(3000105, 2, 2000, 4),
                new InerpLuckDraw(3000105, 5, 2000, 10),
                new InerpLuckDraw(3000105, 10, 1000, 20),
                new InerpLuckDraw(3000105, 20, 1000, 40),
                new InerpLuckDraw(3000106, 1, 0, 2),
                new InerpLuckDraw(3000106, 2, 2000, 4),
                new InerpLuckDraw(3000106, 5, 2000, 10),
                new InerpLuckDraw(3000106, 10, 1000, 20),
                new InerpLuckDraw(3000106, 20, 1000, 40),
                new InerpLuckDraw(3000106, 1, 0, 2),
                new InerpLuckDraw(3000106, 2, 2000, 4),
                new InerpLuckDraw(3000106, 5, 2000, 10),
                new InerpLuckDraw(3000106, 10, 1000, 20),
                new InerpLuckDraw(3000106, 20, 1000, 40),
                new InerpLuckDraw(3000102, 1, 0, 2),
                new InerpLuckDraw(3000102, 2, 2000, 4),
                new InerpLuckDraw(3000102, 5, 2000, 10),
                new InerpLuckDraw(3000102, 10, 1000, 20),
                new InerpLuckDraw(3000102, 20, 1000, 40),
                new InerpLuckDraw(3000103, 1, 0, 2),
                new InerpLuckDraw(3000103, 2, 2000, 4),
                new InerpLuckDraw(3000103, 5, 2000, 10),
                new InerpLuckDraw(3000103, 10, 1000, 20),
                new InerpLuckDraw(3000103, 20, 1000, 40),
                new InerpLuckDraw(3000201, 1, 0, 2),
                new InerpLuckDraw(3000201, 2, 2000, 4),
                new InerpLuckDraw(3000201, 5, 2000, 10),
                new InerpLuckDraw(3000201, 10, 1000, 20),
                new InerpLuckDraw(3000201, 20, 1000, 40),
                new InerpLuckDraw(3000202, 1, 0, 2),
                new InerpLuckDraw(3000202, 2, 2000, 4),
                new InerpLuckDraw(3000202, 5, 2000, 10),
                new InerpLuckDraw(3000202, 10, 1000, 20),
                new InerpLuckDraw(3000202, 20, 1000, 40),
                new InerpLuckDraw(3000203, 1, 0, 2),
                new InerpLuckDraw(3000203, 2, 2000, 4),
                new InerpLuckDraw(3000203, 5, 2000, 10),
                new InerpLuckDraw(3000203, 10, 1000, 20),
                new InerpLuckDraw(3000203, 20, 1000, 40),
                new InerpLuckDraw(3000204, 1, 0, 2),
                new InerpLuckDraw(3000204, 2, 2000, 4),
                new InerpLuckDraw(3000204, 5, 2000, 10),
                new InerpLuckDraw(3000204, 10, 1000, 20),
                new InerpLuckDraw(3000204, 20, 1000, 40),
                new InerpLuckDraw(3000004, 1, 0),
                new InerpLuckDraw(3000004, 2, 0),
                new InerpLuckDraw(3000004, 5, 750),
                new InerpLuckDraw(3000004, 10, 400),
                new InerpLuckDraw(3000004, 20, 100),
                new InerpLuckDraw(3000003, 1, 0),
                new InerpLuckDraw(3000003, 2, 0),
                new InerpLuckDraw(3000003, 5, 750),
                new InerpLuckDraw(3000003, 10, 400),
                new InerpLuckDraw(3000003, 20, 100),
                new InerpLuckDraw(3000006, 1, 0),
                new InerpLuckDraw(3000006, 2, 0),
                new InerpLuckDraw(3000006, 5, 750),
                new InerpLuckDraw(3000006, 10, 400),
                new InerpLuckDraw(3000006, 20, 100),
                new InerpLuckDraw(3000005, 1, 0),
                new InerpLuckDraw(3000005, 2, 0),
                new InerpLuckDraw(3000005, 5, 750),
                new InerpLuckDraw(3000005, 10, 400),
                new InerpLuckDraw(3000005, 20, 100),
                new InerpLuckDraw(3000007, 1, 0),
                new InerpLuckDraw(3000007, 3, 0),
                new InerpLuckDraw(3000007, 5, 1000),
                new InerpLuckDraw(3000007, 10, 5000),
                new InerpLuckDraw(3000007, 20, 4000),
        };

        // The same row layout as the diamond box. The five 3000001 rows have third arguments 1000
        // + 6000 + 1970 + 1000 + 30 = 10000.
        openBoxIconList.Add(new OpenBoxIcon());
        openBoxIconList[openBoxIconList.Count - 1].boxType = BoxTypeEnum.StarBox;
        openBoxIconList[openBoxIconList.Count - 1].boxName = "星星宝箱";
        openBoxIconList[openBoxIconList.Count - 1].model3Durl = "baoxiang/xingxingbaoxiang";
        openBoxIconList[openBoxIconList.Count - 1].uiUrl = "UIMainMenu/BoxIconPrefab/Box_Star";
        // The 3000002 rows carry third arguments 0, 8500, 6384, 100, 10, 5 and 1.
        openBoxIconList[openBoxIconList.Count - 1].luckDrawArray = new InerpLuckDraw[] {
                new InerpLuckDraw(3000001, 200, 1000),
                new InerpLuckDraw(3000001, 500, 6000),
                new InerpLuckDraw(3000001, 1000, 1970),
                new InerpLuckDraw(3000001, 5000, 1000),
                new InerpLuckDraw(3000001, 100000, 30),
                new InerpLuckDraw(3000002, 1, 0),
                new InerpLuckDraw(3000002, 2, 8500),
                new InerpLuckDraw(3000002, 5, 6384),
                new InerpLuckDraw(3000002, 10, 100),
                new InerpLuckDraw(3000002, 50, 10),
                new InerpLuckDraw(3000002, 100, 5),
                new InerpLuckDraw(3000002, 500, 1),
                new InerpLuckDraw(3000101, 1, 1500, 2),
                new InerpLuckDraw(3000101, 2, 2500, 4),
                new InerpLuckDraw(3000101, 5, 979, 10),
                new InerpLuckDraw(3000101, 10, 20, 20),
                new InerpLuckDraw(3000101, 20, 1, 40),
                new InerpLuckDraw(3000105, 1, 1500, 2),
                new InerpLuckDraw(3000105, 2, 2500, 4),
                new InerpLuckDraw(3000105, 5, 979, 10),
                new InerpLuckDraw(3000105, 10, 20, 20),
                new InerpLuckDraw(3000105, 20, 1, 40),
                new InerpLuckDraw(3000106, 1, 1500, 2),
                new InerpLuckDraw(3000106, 2, 2500, 4),
                new InerpLuckDraw(3000106, 5, 979, 10),
                new InerpLuckDraw(3000106, 10, 20, 20),
                new InerpLuckDraw(3000106, 20, 1, 40),
                new InerpLuckDraw(3000106, 1, 1500, 2),
                new InerpLuckDraw(3000106, 2, 2500, 4),
                new InerpLuckDraw(3000106, 5, 979, 10),
                new InerpLuckDraw(3000106, 10, 20, 20),
                new InerpLuckDraw(3000106, 20, 1, 40),
                new InerpLuckDraw(3000102, 1, 1500, 2),
                new InerpLuckDraw(3000102, 2, 2500, 4),
                new InerpLuckDraw(3000102, 5, 979, 10),
                new InerpLuckDraw(3000102, 10, 20, 20),
                new InerpLuckDraw(3000102, 20, 1, 40),
                new InerpLuckDraw(3000103, 1, 1500, 2),
                new InerpLuckDraw(3000103, 2, 2500, 4),
                new InerpLuckDraw(3000103, 5, 979, 10),
                new InerpLuckDraw(3000103, 10, 20, 20),
                new InerpLuckDraw(3000103, 20, 1, 40),
                new InerpLuckDraw(3000201, 1, 1500, 2),
                new InerpLuckDraw(3000201, 2, 2500, 4),
                new InerpLuckDraw(3000201, 5, 979, 10),
                new InerpLuckDraw(3000201, 10, 20, 20),
                new InerpLuckDraw(3000201, 20, 1, 40),
                new InerpLuckDraw(3000202, 1, 1500, 2),
                new InerpLuckDraw(3000202, 2, 2500, 4),
                new InerpLuckDraw(3000202, 5, 979, 10),
                new InerpLuckDraw(3000202, 10, 20, 20),
                new InerpLuckDraw(3000202, 20, 1, 40),
                new InerpLuckDraw(3000203, 1, 1500, 2),
                new InerpLuckDraw(3000203, 2, 2500, 4),
                new InerpLuckDraw(3000203, 5, 979, 10),
                new InerpLuckDraw(3000203, 10, 20, 20),
                new InerpLuckDraw(3000203, 20, 1, 40),
                new InerpLuckDraw(3000204, 1, 1500, 2),
                new InerpLuckDraw(3000204, 2, 2500, 4),
                new InerpLuckDraw(3000204, 5, 979, 10),
                new InerpLuckDraw(3000204, 10, 20, 20),
                new InerpLuckDraw(3000204, 20, 1, 40),
                new InerpLuckDraw(3000004, 1, 500),
                new InerpLuckDraw(3000004, 2, 3000),
                new InerpLuckDraw(3000004, 5, 250),
                new InerpLuckDraw(3000004, 10, 0),
                new InerpLuckDraw(3000004, 20, 0),
                new InerpLuckDraw(3000003, 1, 500),
                new InerpLuckDraw(3000003, 2, 3000),
                new InerpLuckDraw(3000003, 5, 250),
                new InerpLuckDraw(3000003, 10, 0),
                new InerpLuckDraw(3000003, 20, 0),
                new InerpLuckDraw(3000006, 1, 500),
                new InerpLuckDraw(3000006, 2, 3000),
                new InerpLuckDraw(3000006, 5, 250),
                new InerpLuckDraw(3000006, 10, 0),
                new InerpLuckDraw(3000006, 20, 0),
                new InerpLuckDraw(3000005, 1, 500),
                new InerpLuckDraw(3000005, 2, 3000),
                new InerpLuckDraw(3000005, 5, 250),
                new InerpLuckDraw(3000005, 10, 0),
                new InerpLuckDraw(3000005, 20, 0),
                new InerpLuckDraw(3000007, 1, 2000),
                new InerpLuckDraw(3000007, 3, 3000),
                new InerpLuckDraw(3000007, 5, 4000),
                new InerpLuckDraw(3000007, 10, 1000),
                new InerpLuckDraw(3000007, 20, 0),
        };

        // Every row of this box uses the four-argument form, with a fourth argument of 0 except on
        // fragment rows and on the 3000007 rows, which carry 1 to 5.
        openBoxIconList.Add(new OpenBoxIcon());
        openBoxIconList[openBoxIconList.Count - 1].boxType = BoxTypeEnum.RandomFreshBox;
        openBoxIconList[openBoxIconList.Count - 1].boxName = "低级宝箱";
        openBoxIconList[openBoxIconList.Count - 1].model3Durl = "baoxiang/dijibaoxiang";
        openBoxIconList[openBoxIconList.Count - 1].uiUrl = "UIMainMenu/BoxIconPrefab/Box_DiJi";
        // Its 3000001 rows have third arguments 23000 + 13700 + 3000 + 200 + 100 = 40000, the
        // largest of the five boxes.
        openBoxIconList[openBoxIconList.Count - 1].luckDrawArray = new InerpLuckDraw[] {
                new InerpLuckDraw(3000001, 50, 23000, 0),
                new InerpLuckDraw(3000001, 100, 13700, 0),
                new InerpLuckDraw(3000001, 200, 3000, 0),
                new InerpLuckDraw(3000001, 500, 200, 0),
                new InerpLuckDraw(3000001, 1000, 100, 0),
                new InerpLuckDraw(3000002, 1, 5000, 0),
                new InerpLuckDraw(3000002, 2, 4000, 0),
                new InerpLuckDraw(3000002, 5, 1000, 0),
                new InerpLuckDraw(3000002, 10, 0, 0),
                new InerpLuckDraw(3000002, 50, 0, 0),
                new InerpLuckDraw(3000002, 100, 0, 0),
                new InerpLuckDraw(3000002, 500, 0, 0),
                new InerpLuckDraw(3000101, 1, 500, 2),
                new InerpLuckDraw(3000101, 2, 300, 4),
                new InerpLuckDraw(3000101, 5, 200, 10),
                new InerpLuckDraw(3000101, 10, 0, 20),
                new InerpLuckDraw(3000101, 20, 0, 40),
                new InerpLuckDraw(3000105, 1, 500, 2),
                new InerpLuckDraw(3000105, 2, 300, 4),
                new InerpLuckDraw(3000105, 5, 200, 10),
                new InerpLuckDraw(3000105, 10, 0, 20),
                new InerpLuckDraw(3000105, 20, 0, 40),
                new InerpLuckDraw(3000106, 1, 500, 2),
                new InerpLuckDraw(3000106, 2, 300, 4),
                new InerpLuckDraw(3000106, 5, 200, 10),
                new InerpLuckDraw(3000106, 10, 0, 20),
                new InerpLuckDraw(3000106, 20, 0, 40),
                new InerpLuckDraw(3000106, 1, 500, 2),
                new InerpLuckDraw(3000106, 2, 300, 4),
                new InerpLuckDraw(3000106, 5, 200, 10),
                new InerpLuckDraw(3000106, 10, 0, 20),
                new InerpLuckDraw(3000106, 20, 0, 40),
                new InerpLuckDraw(3000102, 1, 500, 2),
                new InerpLuckDraw(3000102, 2, 300, 4),
                new InerpLuckDraw(3000102, 5, 200, 10),
                new InerpLuckDraw(3000102, 10, 0, 20),
                new InerpLuckDraw(3000102, 20, 0, 40),
                new InerpLuckDraw(3000103, 1, 500, 2),
                new InerpLuckDraw(3000103, 2, 300, 4),
                new InerpLuckDraw(3000103, 5, 200, 10),
                new InerpLuckDraw(3000103, 10, 0, 20),
                new InerpLuckDraw(3000103, 20, 0, 40),
                new InerpLuckDraw(3000201, 1, 500, 2),
                new InerpLuckDraw(3000201, 2, 300, 4),
                new InerpLuckDraw(3000201, 5, 200, 10),
                new InerpLuckDraw(3000201, 10, 0, 20),
                new InerpLuckDraw(3000201, 20, 0, 40),
                new InerpLuckDraw(3000202, 1, 500, 2),
                new InerpLuckDraw(3000202, 2, 300, 4),
                new InerpLuckDraw(3000202, 5, 200, 10),
                new InerpLuckDraw(3000202, 10, 0, 20),
                new InerpLuckDraw(3000202, 20, 0, 40),
                new InerpLuckDraw(3000203, 1, 500, 2),
                new InerpLuckDraw(3000203, 2, 300, 4),
                new InerpLuckDraw(3000203, 5, 200, 10),
                new InerpLuckDraw(3000203, 10, 0, 20),
                new InerpLuckDraw(3000203, 20, 0, 40),
                new InerpLuckDraw(3000204, 1, 500, 2),
                new InerpLuckDraw(3000204, 2, 300, 4),
                new InerpLuckDraw(3000204, 5, 200, 10),
                new InerpLuckDraw(3000204, 10, 0, 20),
                new InerpLuckDraw(3000204, 20, 0, 40),
                new InerpLuckDraw(3000004, 1, 4000, 0),
                new InerpLuckDraw(3000004, 2, 600, 0),
                new InerpLuckDraw(3000004, 5, 400, 0),
                new InerpLuckDraw(3000004, 10, 0, 0),
                new InerpLuckDraw(3000004, 20, 0, 0),
                new InerpLuckDraw(3000003, 1, 4000, 0),
                new InerpLuckDraw(3000003, 2, 600, 0),
                new InerpLuckDraw(3000003, 5, 400, 0),
                new InerpLuckDraw(3000003, 10, 0, 0),
                new InerpLuckDraw(3000003, 20, 0, 0),
                new InerpLuckDraw(3000006, 1, 4000, 0),
                new InerpLuckDraw(3000006, 2, 600, 0),
                new InerpLuckDraw(3000006, 5, 400, 0),
                new InerpLuckDraw(3000006, 10, 0, 0),
                new InerpLuckDraw(3000006, 20, 0, 0),
                new InerpLuckDraw(3000005, 1, 4000, 0),
                new InerpLuckDraw(3000005, 2, 600, 0),
                new InerpLuckDraw(3000005, 5, 400, 0),
                new InerpLuckDraw(3000005, 10, 0, 0),
                new InerpLuckDraw(3000005, 20, 0, 0),
                new InerpLuckDraw(3000007, 1, 17000, 1),
                new InerpLuckDraw(3000007, 3, 2500, 2),
                new InerpLuckDraw(3000007, 5, 500, 3),
                new InerpLuckDraw(3000007, 10, 0, 4),
                new InerpLuckDraw(3000007, 20, 0, 5),
        };
        // In this box, and in the star and senior boxes, the three-argument rows appear alongside
        // four-argument fragment rows.
        openBoxIconList.Add(new OpenBoxIcon());
        openBoxIconList[openBoxIconList.Count - 1].boxType = BoxTypeEnum.RandomJuniorBox;
        openBoxIconList[openBoxIconList.Count - 1].boxName = "中级宝箱";
        openBoxIconList[openBoxIconList.Count - 1].model3Durl = "baoxiang/zhongjibaoxiang";
        openBoxIconList[openBoxIconList.Count - 1].uiUrl = "UIMainMenu/BoxIconPrefab/Box_ZhongJi";
        // The five 3000001 rows have third arguments 10000 + 6000 + 2970 + 1000 + 30 = 20000.
        openBoxIconList[openBoxIconList.Count - 1].luckDrawArray = new InerpLuckDraw[] {
                new InerpLuckDraw(3000001, 200, 10000),
                new InerpLuckDraw(3000001, 500, 6000),
                new InerpLuckDraw(3000001, 1000, 2970),
                new InerpLuckDraw(3000001, 5000, 1000),
                new InerpLuckDraw(3000001, 100000, 30),
                new InerpLuckDraw(3000002, 1, 14984),
                new InerpLuckDraw(3000002, 2, 4500),
                new InerpLuckDraw(3000002, 5, 400),
                new InerpLuckDraw(3000002, 10, 100),
                new InerpLuckDraw(3000002, 50, 10),
                new InerpLuckDraw(3000002, 100, 5),
                new InerpLuckDraw(3000002, 500, 1),
                new InerpLuckDraw(3000101, 1, 1500, 2),
                new InerpLuckDraw(3000101, 2, 400, 4),
                new InerpLuckDraw(3000101, 5, 100, 10),
                new InerpLuckDraw(3000101, 10, 0, 20),
                new InerpLuckDraw(3000101, 20, 0, 40),
                new InerpLuckDraw(3000105, 1, 1500, 2),
                new InerpLuckDraw(3000105, 2, 400, 4),
                new InerpLuckDraw(3000105, 5, 100, 10),
                new InerpLuckDraw(3000105, 10, 0, 20),
                new InerpLuckDraw(3000105, 20, 0, 40),
                new InerpLuckDraw(3000106, 1, 1500, 2),
                new InerpLuckDraw(3000106, 2, 400, 4),
                new InerpLuckDraw(3000106, 5, 100, 10),
                new InerpLuckDraw(3000106, 10, 0, 20),
                new InerpLuckDraw(3000106, 20, 0, 40),
                new InerpLuckDraw(3000106, 1, 1500, 2),
                new InerpLuckDraw(3000106, 2, 400, 4),
                new InerpLuckDraw(3000106, 5, 100, 10),
                new InerpLuckDraw(3000106, 10, 0, 20),
                new InerpLuckDraw(3000106, 20, 0, 40),
                new InerpLuckDraw(3000102, 1, 1500, 2),
                new InerpLuckDraw(3000102, 2, 400, 4),
                new InerpLuckDraw(3000102, 5, 100, 10),
                new InerpLuckDraw(3000102, 10, 0, 20),
                new InerpLuckDraw(3000102, 20, 0, 40),
                new InerpLuckDraw(3000103, 1, 1500, 2),
                new InerpLuckDraw(3000103, 2, 400, 4),
                new InerpLuckDraw(3000103, 5, 100, 10),
                new InerpLuckDraw(3000103, 10, 0, 20),
                new InerpLuckDraw(3000103, 20, 0, 40),
                new InerpLuckDraw(3000201, 1, 1500, 2),
                new InerpLuckDraw(3000201, 2, 400, 4),
                new InerpLuckDraw(3000201, 5, 100, 10),
                new InerpLuckDraw(3000201, 10, 0, 20),
                new InerpLuckDraw(3000201, 20, 0, 40),
                new InerpLuckDraw(3000202, 1, 1500, 2),
                new InerpLuckDraw(3000202, 2, 400, 4),
                new InerpLuckDraw(3000202, 5, 100, 10),
                new InerpLuckDraw(3000202, 10, 0, 20),
                new InerpLuckDraw(3000202, 20, 0, 40),
                new InerpLuckDraw(3000203, 1, 1500, 2),
                new InerpLuckDraw(3000203, 2, 400, 4),
                new InerpLuckDraw(3000203, 5, 100, 10),
                new InerpLuckDraw(3000203, 10, 0, 20),
                new InerpLuckDraw(3000203, 20, 0, 40),
                new InerpLuckDraw(3000204, 1, 1500, 2),
                new InerpLuckDraw(3000204, 2, 400, 4),
                new InerpLuckDraw(3000204, 5, 100, 10),
                new InerpLuckDraw(3000204, 10, 0, 20),
                new InerpLuckDraw(3000204, 20, 0, 40),
                new InerpLuckDraw(3000004, 1, 5000, 0),
                new InerpLuckDraw(3000004, 2, 2000, 0),
                new InerpLuckDraw(3000004, 5, 500, 0),
                new InerpLuckDraw(3000004, 10, 0, 0),
                new InerpLuckDraw(3000004, 20, 0, 0),
                new InerpLuckDraw(3000003, 1, 5000, 0),
                new InerpLuckDraw(3000003, 2, 2000, 0),
                new InerpLuckDraw(3000003, 5, 500, 0),
                new InerpLuckDraw(3000003, 10, 0, 0),
                new InerpLuckDraw(3000003, 20, 0, 0),
                new InerpLuckDraw(3000006, 1, 5000, 0),
                new InerpLuckDraw(3000006, 2, 2000, 0),
                new InerpLuckDraw(3000006, 5, 500, 0),
                new InerpLuckDraw(3000006, 10, 0, 0),
                new InerpLuckDraw(3000006, 20, 0, 0),
                new InerpLuckDraw(3000005, 1, 5000, 0),
                new InerpLuckDraw(3000005, 2, 2000, 0),
                new InerpLuckDraw(3000005, 5, 500, 0),
                new InerpLuckDraw(3000005, 10, 0, 0),
                new InerpLuckDraw(3000005, 20, 0, 0),
                new InerpLuckDraw(3000007, 1, 2000, 0),
                new InerpLuckDraw(3000007, 3, 3000, 0),
                new InerpLuckDraw(3000007, 5, 4000, 0),
                new InerpLuckDraw(3000007, 10, 800, 0),
                new InerpLuckDraw(3000007, 20, 200, 0),
        };
        // The last box in the list; GetOpenBoxIconByBoxType(BoxTypeEnum.RandomSeniorBox) returns
        // it.
        openBoxIconList.Add(new OpenBoxIcon());
        openBoxIconList[openBoxIconList.Count - 1].boxType = BoxTypeEnum.RandomSeniorBox;
        openBoxIconList[openBoxIconList.Count - 1].boxName = "高级宝箱";
        openBoxIconList[openBoxIconList.Count - 1].model3Durl = "baoxiang/gaojibaoxiang";
        openBoxIconList[openBoxIconList.Count - 1].uiUrl = "UIMainMenu/BoxIconPrefab/Box_GaoJi";
        // The five 3000001 rows have third arguments 1500 + 4275 + 7500 + 1500 + 225 = 15000.
        openBoxIconList[openBoxIconList.Count - 1].luckDrawArray = new InerpLuckDraw[] {
                new InerpLuckDraw(3000001, 200, 1500),
                new InerpLuckDraw(3000001, 500, 4275),
                new InerpLuckDraw(3000001, 1000, 7500),
                new InerpLuckDraw(3000001, 5000, 1500),
                new InerpLuckDraw(3000001, 100000, 225),
                new InerpLuckDraw(3000002, 1, 0),
                new InerpLuckDraw(3000002, 2, 0),
                new InerpLuckDraw(3000002, 5, 4000),
                new InerpLuckDraw(3000002, 10, 8000),
                new InerpLuckDraw(3000002, 50, 2700),
                new InerpLuckDraw(3000002, 100, 200),
                new InerpLuckDraw(3000002, 500, 100),
                new InerpLuckDraw(3000101, 1, 200, 2),
                new InerpLuckDraw(3000101, 2, 2000, 4),
                new InerpLuckDraw(3000101, 5, 2000, 10),
                new InerpLuckDraw(3000101, 10, 500, 20),
                new InerpLuckDraw(3000101, 20, 300, 40),
                new InerpLuckDraw(3000105, 1, 200, 2),
                new InerpLuckDraw(3000105, 2, 2000, 4),
                new InerpLuckDraw(3000105, 5, 2000, 10),
                new InerpLuckDraw(3000105, 10, 500, 20),
                new InerpLuckDraw(3000105, 20, 300, 40),
                new InerpLuckDraw(3000106, 1, 200, 2),
                new InerpLuckDraw(3000106, 2, 2000, 4),
                new InerpLuckDraw(3000106, 5, 2000, 10),
                new InerpLuckDraw(3000106, 10, 500, 20),
                new InerpLuckDraw(3000106, 20, 300, 40),
                new InerpLuckDraw(3000106, 1, 200, 2),
                new InerpLuckDraw(3000106, 2, 2000, 4),
                new InerpLuckDraw(3000106, 5, 2000, 10),
                new InerpLuckDraw(3000106, 10, 500, 20),
                new InerpLuckDraw(3000106, 20, 300, 40),
                new InerpLuckDraw(3000102, 1, 200, 2),
                new InerpLuckDraw(3000102, 2, 2000, 4),
                new InerpLuckDraw(3000102, 5, 2000, 10),
                new InerpLuckDraw(3000102, 10, 500, 20),
                new InerpLuckDraw(3000102, 20, 300, 40),
                new InerpLuckDraw(3000103, 1, 200, 2),
                new InerpLuckDraw(3000103, 2, 2000, 4),
                new InerpLuckDraw(3000103, 5, 2000, 10),
                new InerpLuckDraw(3000103, 10, 500, 20),
                new InerpLuckDraw(3000103, 20, 300, 40),
                new InerpLuckDraw(3000201, 1, 200, 2),
                new InerpLuckDraw(3000201, 2, 2000, 4),
                new InerpLuckDraw(3000201, 5, 2000, 10),
                new InerpLuckDraw(3000201, 10, 500, 20),
                new InerpLuckDraw(3000201, 20, 300, 40),
                new InerpLuckDraw(3000202, 1, 200, 2),
                new InerpLuckDraw(3000202, 2, 2000, 4),
                new InerpLuckDraw(3000202, 5, 2000, 10),
                new InerpLuckDraw(3000202, 10, 500, 20),
                new InerpLuckDraw(3000202, 20, 300, 40),
                new InerpLuckDraw(3000203, 1, 200, 2),
                new InerpLuckDraw(3000203, 2, 2000, 4),
                new InerpLuckDraw(3000203, 5, 2000, 10),
                new InerpLuckDraw(3000203, 10, 500, 20),
                new InerpLuckDraw(3000203, 20, 300, 40),
                new InerpLuckDraw(3000204, 1, 200, 2),
                new InerpLuckDraw(3000204, 2, 2000, 4),
                new InerpLuckDraw(3000204, 5, 2000, 10),
                new InerpLuckDraw(3000204, 10, 500, 20),
                new InerpLuckDraw(3000204, 20, 300, 40),
                new InerpLuckDraw(3000004, 1, 0),
                new InerpLuckDraw(3000004, 2, 500),
                new InerpLuckDraw(3000004, 5, 1500),
                new InerpLuckDraw(3000004, 10, 300),
                new InerpLuckDraw(3000004, 20, 200),
                new InerpLuckDraw(3000003, 1, 0),
                new InerpLuckDraw(3000003, 2, 500),
                new InerpLuckDraw(3000003, 5, 1500),
                new InerpLuckDraw(3000003, 10, 300),
                new InerpLuckDraw(3000003, 20, 200),
                new InerpLuckDraw(3000006, 1, 0),
                new InerpLuckDraw(3000006, 2, 500),
                new InerpLuckDraw(3000006, 5, 1500),
                new InerpLuckDraw(3000006, 10, 300),
                new InerpLuckDraw(3000006, 20, 200),
                new InerpLuckDraw(3000005, 1, 0),
                new InerpLuckDraw(3000005, 2, 500),
                new InerpLuckDraw(3000005, 5, 1500),
                new InerpLuckDraw(3000005, 10, 300),
                new InerpLuckDraw(3000005, 20, 200),
                new InerpLuckDraw(3000007, 1, 0),
                new InerpLuckDraw(3000007, 3, 0),
                new InerpLuckDraw(3000007, 5, 1000),
                new InerpLuckDraw(3000007, 10, 5000),
                new InerpLuckDraw(3000007, 20, 4000),

        };
        #endregion 宝箱配置

        #region 任务配置

        // The first argument is 1 for every description that starts with 单局 and -1 for every one
        // that starts with 累计. The {0} in each description is filled by GetTaskDesc.
        taskIconList.Add(new TaskIcon(1, 9000201, "单局得分{0}分"));
        // Task ids come in adjacent pairs, such as 9000201 and 9000202, one per value of the first
        // argument.
        taskIconList.Add(new TaskIcon(-1, 9000202, "累计得分{0}分"));
        taskIconList.Add(new TaskIcon(1, 9000301, "单局获得道具{0}个"));
        taskIconList.Add(new TaskIcon(-1, 9000302, "累计获得道具{0}个"));
        taskIconList.Add(new TaskIcon(1, 9000303, "单局获得磁铁{0}个"));
        taskIconList.Add(new TaskIcon(-1, 9000304, "累计获得磁铁{0}个"));
        taskIconList.Add(new TaskIcon(1, 9000305, "单局获得护盾{0}个"));
        taskIconList.Add(new TaskIcon(-1, 9000306, "累计获得护盾{0}个"));
        taskIconList.Add(new TaskIcon(1, 9000307, "单局获得天降美食{0}个"));
        taskIconList.Add(new TaskIcon(-1, 9000308, "累计获得天降美食{0}个"));
        taskIconList.Add(new TaskIcon(1, 9000309, "单局获得无敌{0}个"));
        taskIconList.Add(new TaskIcon(-1, 9000310, "累计获得无敌{0}个"));
        taskIconList.Add(new TaskIcon(1, 9000401, "单局跳跃{0}次"));
        taskIconList.Add(new TaskIcon(-1, 9000402, "累计跳跃{0}次"));
        taskIconList.Add(new TaskIcon(1, 9000501, "单局滚动{0}次"));
        taskIconList.Add(new TaskIcon(-1, 9000502, "累计滚动{0}次"));
        // 9000601 is the only task without a 单局 partner.
        taskIconList.Add(new TaskIcon(-1, 9000601, "累计完成每日任务{0}次"));
        taskIconList.Add(new TaskIcon(1, 9000901, "单局使用召唤铃铛{0}次"));
        taskIconList.Add(new TaskIcon(-1, 9000902, "累计使用召唤铃铛{0}次"));
        taskIconList.Add(new TaskIcon(1, 9001201, "单局获得羊牌{0}个"));
        taskIconList.Add(new TaskIcon(-1, 9001202, "累计获得羊牌{0}个"));
        taskIconList.Add(new TaskIcon(1, 9001501, "单局进入副本{0}次"));
        taskIconList.Add(new TaskIcon(-1, 9001502, "累计进入副本{0}次"));
        taskIconList.Add(new TaskIcon(1, 9001601, "单局成功通过副本{0}次"));
        taskIconList.Add(new TaskIcon(-1, 9001602, "累计成功通过副本{0}次"));
        taskIconList.Add(new TaskIcon(1, 9001701, "单局进入奖励空间{0}次"));
        taskIconList.Add(new TaskIcon(-1, 9001702, "累计进入奖励空间{0}次"));
        taskIconList.Add(new TaskIcon(1, 9001801, "单局获得星星{0}个"));
        // 9001802 is the last task appended, and the level sets below use it.
        taskIconList.Add(new TaskIcon(-1, 9001802, "累计获得星星{0}个"));

        // The first argument runs 1 to 49 in list order with no gaps, so GetTaskLevelMax's Count
        // (49 after one setup) equals the last of them. Every task id used in these sets has a
        // TaskIcon, so GetTaskIconListByLevel(1) returns 9000201, 9001802 and 9000402, in that
        // order.
        taskLevelIconList.Add(new TaskLevelIcon(1, new InLerpTask[] { new InLerpTask(9000201, 500, new SaveItemCount(3000001, 100)),
                                                                        new InLerpTask(9001802, 50, new SaveItemCount(3000001, 200)),
                                                                        new InLerpTask(9000402, 2, new SaveItemCount(3000001, 100)),}));

        // From this set through set 40, each reward is 3000001 with an amount of 100 times the
        // set's first argument: 200 here and 4000 at 40. Set 1 instead mixes 100 and 200.
        taskLevelIconList.Add(new TaskLevelIcon(2, new InLerpTask[] { new InLerpTask(9000307, 1, new SaveItemCount(3000001, 200)),
                                                                        new InLerpTask(9000305, 1, new SaveItemCount(3000001, 200)),
                                                                        new InLerpTask(9000202, 5000, new SaveItemCount(3000001, 200)),}));

        taskLevelIconList.Add(new TaskLevelIcon(3, new InLerpTask[] { new InLerpTask(9000309, 1, new SaveItemCount(3000001, 300)),
                                                                        new InLerpTask(9000303, 1, new SaveItemCount(3000001, 300)),
                                                                        new InLerpTask(9000402, 20, new SaveItemCount(3000001, 300)),}));

        taskLevelIconList.Add(new TaskLevelIcon(4, new InLerpTask[] { new InLerpTask(9001502, 1, new SaveItemCount(3000001, 400)),
                                                                        new InLerpTask(9001701, 1, new SaveItemCount(3000001, 400)),
                                                                        new InLerpTask(9000502, 20, new SaveItemCount(3000001, 400)),}));

        taskLevelIconList.Add(new TaskLevelIcon(5, new InLerpTask[] { new InLerpTask(9000902, 1, new SaveItemCount(3000001, 500)),
                                                                        new InLerpTask(9000304, 3, new SaveItemCount(3000001, 500)),
                                                                        new InLerpTask(9000306, 3, new SaveItemCount(3000001, 500)),}));

        taskLevelIconList.Add(new TaskLevelIcon(6, new InLerpTask[] { new InLerpTask(9000310, 3, new SaveItemCount(3000001, 600)),
                                                                        new InLerpTask(9000307, 2, new SaveItemCount(3000001, 600)),
                                                                        new InLerpTask(9000202, 20000, new SaveItemCount(3000001, 600)),}));

        taskLevelIconList.Add(new TaskLevelIcon(7, new InLerpTask[] { new InLerpTask(9001802, 1000, new SaveItemCount(3000001, 700)),
                                                                        new InLerpTask(9000401, 15, new SaveItemCount(3000001, 700)),
                                                                        new InLerpTask(9000306, 5, new SaveItemCount(3000001, 700)),}));

        taskLevelIconList.Add(new TaskLevelIcon(8, new InLerpTask[] { new InLerpTask(9001701, 1, new SaveItemCount(3000001, 800)),
                                                                        new InLerpTask(9001502, 3, new SaveItemCount(3000001, 800)),
                                                                        new InLerpTask(9000901, 2, new SaveItemCount(3000001, 800)),}));

        taskLevelIconList.Add(new TaskLevelIcon(9, new InLerpTask[] { new InLerpTask(9000501, 20, new SaveItemCount(3000001, 900)),
                                                                        new InLerpTask(9000307, 2, new SaveItemCount(3000001, 900)),
                                                                        new InLerpTask(9000304, 5, new SaveItemCount(3000001, 900)),}));

        taskLevelIconList.Add(new TaskLevelIcon(10, new InLerpTask[] { new InLerpTask(9000902, 5, new SaveItemCount(3000001, 1000)),
                                                                        new InLerpTask(9000305, 2, new SaveItemCount(3000001, 1000)),
                                                                        new InLerpTask(9000307, 2, new SaveItemCount(3000001, 1000)),}));

        // A task id listed twice in one set is added twice by GetTaskIconListByLevel, so the
        // returned list still has three elements.
        taskLevelIconList.Add(new TaskLevelIcon(11, new InLerpTask[] { new InLerpTask(9000402, 50, new SaveItemCount(3000001, 1100)),
                                                                        new InLerpTask(9000402, 50, new SaveItemCount(3000001, 1100)),
                                                                        new InLerpTask(9000201, 2000, new SaveItemCount(3000001, 1100)),}));

        taskLevelIconList.Add(new TaskLevelIcon(12, new InLerpTask[] { new InLerpTask(9000305, 2, new SaveItemCount(3000001, 1200)),
                                                                        new InLerpTask(9000303, 2, new SaveItemCount(3000001, 1200)),
                                                                        new InLerpTask(9000307, 2, new SaveItemCount(3000001, 1200)),}));

        taskLevelIconList.Add(new TaskLevelIcon(13, new InLerpTask[] { new InLerpTask(9000306, 10, new SaveItemCount(3000001, 1300)),
                                                                        new InLerpTask(9000304, 10, new SaveItemCount(3000001, 1300)),
                                                                        new InLerpTask(9000308, 10, new SaveItemCount(3000001, 1300)),}));

        taskLevelIconList.Add(new TaskLevelIcon(14, new InLerpTask[] { new InLerpTask(9000301, 3, new SaveItemCount(3000001, 1400)),
                                                                        new InLerpTask(9001201, 1, new SaveItemCount(3000001, 1400)),
                                                                        new InLerpTask(9000309, 3, new SaveItemCount(3000001, 1400)),}));

        taskLevelIconList.Add(new TaskLevelIcon(15, new InLerpTask[] { new InLerpTask(9000302, 15, new SaveItemCount(3000001, 1500)),
                                                                        new InLerpTask(9000402, 30, new SaveItemCount(3000001, 1500)),
                                                                        new InLerpTask(9000502, 30, new SaveItemCount(3000001, 1500)),}));

        taskLevelIconList.Add(new TaskLevelIcon(16, new InLerpTask[] { new InLerpTask(9001701, 2, new SaveItemCount(3000001, 1600)),
                                                                        new InLerpTask(9001601, 2, new SaveItemCount(3000001, 1600)),
                                                                        new InLerpTask(9000201, 10000, new SaveItemCount(3000001, 1600)),}));

        taskLevelIconList.Add(new TaskLevelIcon(17, new InLerpTask[] { new InLerpTask(9001802, 2000, new SaveItemCount(3000001, 1700)),
                                                                        new InLerpTask(9000402, 40, new SaveItemCount(3000001, 1700)),
                                                                        new InLerpTask(9000502, 40, new SaveItemCount(3000001, 1700)),}));

        taskLevelIconList.Add(new TaskLevelIcon(18, new InLerpTask[] { new InLerpTask(9000901, 3, new SaveItemCount(3000001, 1800)),
                                                                        new InLerpTask(9001201, 2, new SaveItemCount(3000001, 1800)),
                                                                        new InLerpTask(9001601, 2, new SaveItemCount(3000001, 1800)),}));

        taskLevelIconList.Add(new TaskLevelIcon(19, new InLerpTask[] { new InLerpTask(9001601, 3, new SaveItemCount(3000001, 1900)),
                                                                        new InLerpTask(9000309, 3, new SaveItemCount(3000001, 1900)),
                                                                        new InLerpTask(9000401, 30, new SaveItemCount(3000001, 1900)),}));

        taskLevelIconList.Add(new TaskLevelIcon(20, new InLerpTask[] { new InLerpTask(9000302, 20, new SaveItemCount(3000001, 2000)),
                                                                        new InLerpTask(9001802, 3000, new SaveItemCount(3000001, 2000)),
                                                                        new InLerpTask(9000402, 50, new SaveItemCount(3000001, 2000)),}));

        taskLevelIconList.Add(new TaskLevelIcon(21, new InLerpTask[] { new InLerpTask(9000306, 15, new SaveItemCount(3000001, 2100)),
                                                                        new InLerpTask(9000502, 50, new SaveItemCount(3000001, 2100)),
                                                                        new InLerpTask(9001202, 10, new SaveItemCount(3000001, 2100)),}));

        taskLevelIconList.Add(new TaskLevelIcon(22, new InLerpTask[] { new InLerpTask(9001701, 2, new SaveItemCount(3000001, 2200)),
                                                                        new InLerpTask(9000201, 15000, new SaveItemCount(3000001, 2200)),
                                                                        new InLerpTask(9000401, 35, new SaveItemCount(3000001, 2200)),}));

        taskLevelIconList.Add(new TaskLevelIcon(23, new InLerpTask[] { new InLerpTask(9000901, 5, new SaveItemCount(3000001, 2300)),
                                                                        new InLerpTask(9000305, 3, new SaveItemCount(3000001, 2300)),
                                                                        new InLerpTask(9000309, 3, new SaveItemCount(3000001, 2300)),}));

        taskLevelIconList.Add(new TaskLevelIcon(24, new InLerpTask[] { new InLerpTask(9000306, 10, new SaveItemCount(3000001, 2400)),
                                                                        new InLerpTask(9000310, 10, new SaveItemCount(3000001, 2400)),
                                                                        new InLerpTask(9000304, 10, new SaveItemCount(3000001, 2400)),}));

        taskLevelIconList.Add(new TaskLevelIcon(25, new InLerpTask[] { new InLerpTask(9000902, 20, new SaveItemCount(3000001, 2500)),
                                                                        new InLerpTask(9001202, 20, new SaveItemCount(3000001, 2500)),
                                                                        new InLerpTask(9001502, 10, new SaveItemCount(3000001, 2500)),}));

        taskLevelIconList.Add(new TaskLevelIcon(26, new InLerpTask[] { new InLerpTask(9001802, 3500, new SaveItemCount(3000001, 2600)),
                                                                        new InLerpTask(9000502, 60, new SaveItemCount(3000001, 2600)),
                                                                        new InLerpTask(9000402, 60, new SaveItemCount(3000001, 2600)),}));

        taskLevelIconList.Add(new TaskLevelIcon(27, new InLerpTask[] { new InLerpTask(9001602, 10, new SaveItemCount(3000001, 2700)),
                                                                        new InLerpTask(9001702, 10, new SaveItemCount(3000001, 2700)),
                                                                        new InLerpTask(9001202, 10, new SaveItemCount(3000001, 2700)),}));

        taskLevelIconList.Add(new TaskLevelIcon(28, new InLerpTask[] { new InLerpTask(9000303, 5, new SaveItemCount(3000001, 2800)),
                                                                        new InLerpTask(9000305, 5, new SaveItemCount(3000001, 2800)),
                                                                        new InLerpTask(9000307, 5, new SaveItemCount(3000001, 2800)),}));

        taskLevelIconList.Add(new TaskLevelIcon(29, new InLerpTask[] { new InLerpTask(9000306, 20, new SaveItemCount(3000001, 2900)),
                                                                        new InLerpTask(9000308, 20, new SaveItemCount(3000001, 2900)),
                                                                        new InLerpTask(9000303, 20, new SaveItemCount(3000001, 2900)),}));

        // Set 30 asks for 50000 on 9000202 and pays 3000 of 3000001 per task.
        taskLevelIconList.Add(new TaskLevelIcon(30, new InLerpTask[] { new InLerpTask(9000902, 25, new SaveItemCount(3000001, 3000)),
                                                                        new InLerpTask(9000202, 50000, new SaveItemCount(3000001, 3000)),
                                                                        new InLerpTask(9000502, 60, new SaveItemCount(3000001, 3000)),}));

        taskLevelIconList.Add(new TaskLevelIcon(31, new InLerpTask[] { new InLerpTask(9001501, 4, new SaveItemCount(3000001, 3100)),
                                                                        new InLerpTask(9000401, 30, new SaveItemCount(3000001, 3100)),
                                                                        new InLerpTask(9000305, 4, new SaveItemCount(3000001, 3100)),}));

        taskLevelIconList.Add(new TaskLevelIcon(32, new InLerpTask[] { new InLerpTask(9000901, 5, new SaveItemCount(3000001, 3200)),
                                                                        new InLerpTask(9000309, 4, new SaveItemCount(3000001, 3200)),
                                                                        new InLerpTask(9000201, 20000, new SaveItemCount(3000001, 3200)),}));

        taskLevelIconList.Add(new TaskLevelIcon(33, new InLerpTask[] { new InLerpTask(9000401, 40, new SaveItemCount(3000001, 3300)),
                                                                        new InLerpTask(9000501, 40, new SaveItemCount(3000001, 3300)),
                                                                        new InLerpTask(9001201, 4, new SaveItemCount(3000001, 3300)),}));

        taskLevelIconList.Add(new TaskLevelIcon(34, new InLerpTask[] { new InLerpTask(9000502, 120, new SaveItemCount(3000001, 3400)),
                                                                        new InLerpTask(9001502, 20, new SaveItemCount(3000001, 3400)),
                                                                        new InLerpTask(9000402, 120, new SaveItemCount(3000001, 3400)),}));

        taskLevelIconList.Add(new TaskLevelIcon(35, new InLerpTask[] { new InLerpTask(9000306, 30, new SaveItemCount(3000001, 3500)),
                                                                        new InLerpTask(9000304, 30, new SaveItemCount(3000001, 3500)),
                                                                        new InLerpTask(9000310, 30, new SaveItemCount(3000001, 3500)),}));

        taskLevelIconList.Add(new TaskLevelIcon(36, new InLerpTask[] { new InLerpTask(9000202, 100000, new SaveItemCount(3000001, 3600)),
                                                                        new InLerpTask(9000302, 50, new SaveItemCount(3000001, 3600)),
                                                                        new InLerpTask(9001602, 25, new SaveItemCount(3000001, 3600)),}));

        taskLevelIconList.Add(new TaskLevelIcon(37, new InLerpTask[] { new InLerpTask(9001601, 5, new SaveItemCount(3000001, 3700)),
                                                                        new InLerpTask(9000501, 50, new SaveItemCount(3000001, 3700)),
                                                                        new InLerpTask(9000401, 50, new SaveItemCount(3000001, 3700)),}));

        taskLevelIconList.Add(new TaskLevelIcon(38, new InLerpTask[] { new InLerpTask(9000305, 5, new SaveItemCount(3000001, 3800)),
                                                                        new InLerpTask(9000303, 5, new SaveItemCount(3000001, 3800)),
                                                                        new InLerpTask(9000307, 5, new SaveItemCount(3000001, 3800)),}));

        taskLevelIconList.Add(new TaskLevelIcon(39, new InLerpTask[] { new InLerpTask(9000309, 5, new SaveItemCount(3000001, 3900)),
                                                                        new InLerpTask(9000401, 60, new SaveItemCount(3000001, 3900)),
                                                                        new InLerpTask(9000501, 60, new SaveItemCount(3000001, 3900)),}));

        taskLevelIconList.Add(new TaskLevelIcon(40, new InLerpTask[] { new InLerpTask(9001802, 5000, new SaveItemCount(3000001, 4000)),
                                                                        new InLerpTask(9001202, 50, new SaveItemCount(3000001, 4000)),
                                                                        new InLerpTask(9000302, 50, new SaveItemCount(3000001, 4000)),}));

        // From set 41 on, rewards switch to 3000002: 10 for sets 41 to 44, 20 for 45 to 48, and 50
        // for 49.
        taskLevelIconList.Add(new TaskLevelIcon(41, new InLerpTask[] { new InLerpTask(9000304, 50, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9000306, 50, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9000310, 50, new SaveItemCount(3000002, 10)),}));

        taskLevelIconList.Add(new TaskLevelIcon(42, new InLerpTask[] { new InLerpTask(9000401, 35, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9000501, 35, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9000201, 50000, new SaveItemCount(3000002, 10)),}));

        taskLevelIconList.Add(new TaskLevelIcon(43, new InLerpTask[] { new InLerpTask(9000202, 200000, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9001502, 50, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9001802, 7000, new SaveItemCount(3000002, 10)),}));

        taskLevelIconList.Add(new TaskLevelIcon(44, new InLerpTask[] { new InLerpTask(9000306, 50, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9000304, 50, new SaveItemCount(3000002, 10)),
                                                                        new InLerpTask(9000310, 50, new SaveItemCount(3000002, 10)),}));

        // The only set that uses 9001801.
        taskLevelIconList.Add(new TaskLevelIcon(45, new InLerpTask[] { new InLerpTask(9001501, 10, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9001801, 500, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9000308, 15, new SaveItemCount(3000002, 20)),}));

        taskLevelIconList.Add(new TaskLevelIcon(46, new InLerpTask[] { new InLerpTask(9000401, 50, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9000501, 50, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9000201, 70000, new SaveItemCount(3000002, 20)),}));

        taskLevelIconList.Add(new TaskLevelIcon(47, new InLerpTask[] { new InLerpTask(9000301, 20, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9001201, 10, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9000201, 100000, new SaveItemCount(3000002, 20)),}));

        taskLevelIconList.Add(new TaskLevelIcon(48, new InLerpTask[] { new InLerpTask(9001202, 100, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9000302, 100, new SaveItemCount(3000002, 20)),
                                                                        new InLerpTask(9000202, 500000, new SaveItemCount(3000002, 20)),}));

        // The last set; GetTaskLevelIconByLevel(50) finds nothing and returns null.
        taskLevelIconList.Add(new TaskLevelIcon(49, new InLerpTask[] { new InLerpTask(9000402, 1000, new SaveItemCount(3000002, 50)),
                                                                        new InLerpTask(9000502, 1000, new SaveItemCount(3000002, 50)),
                                                                        new InLerpTask(9001502, 200, new SaveItemCount(3000002, 50)),}));

        #endregion 任务配置

        #region 天降配置

        // throwItemId is what outfits store in their throwItemId field. cdTime and gailv are
        // stored as plain numbers, and desc writes its interval as separate text, so editing
        // cdTime leaves desc unchanged.
        throwItemIconList.Add(new ThrowItemIcon());
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36001;
        throwItemIconList[throwItemIconList.Count - 1].name = "天降磁铁";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 30;
        // sceneItem holds a 12001xx id here; only 36004 and 36006 use 0.
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 1200102;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 50;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_citie";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔30秒，就有一定的概率出现一枚超级磁铁";

        throwItemIconList.Add(new ThrowItemIcon());
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36002;
        throwItemIconList[throwItemIconList.Count - 1].name = "天降炸弹";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 40;
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 1200104;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 60;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_zhadan";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔40秒，就有一定的概率出现一枚炸弹";

        throwItemIconList.Add(new ThrowItemIcon());
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36003;
        throwItemIconList[throwItemIconList.Count - 1].name = "天降护盾";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 30;
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 1200101;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 50;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_hudun";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔30秒，就有一定的概率出现一枚超级护盾";

        throwItemIconList.Add(new ThrowItemIcon());
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36004;
        throwItemIconList[throwItemIconList.Count - 1].name = "天降道具";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 35;
        // sceneItem 0 is shared with 36006, the two entries whose desc describes a random item.
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 0;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 50;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_randomItem";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔35秒，就有一定的概率随机出现一个道具";

        throwItemIconList.Add(new ThrowItemIcon());
        // Outfit 2000301 refers to this id.
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36005;
        throwItemIconList[throwItemIconList.Count - 1].name = "天降无敌";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 50;
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 1200106;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 50;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_wudi";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔40秒，就有一定的概率出现一个无敌冲刺";

        throwItemIconList.Add(new ThrowItemIcon());
        // Outfits 2000201 and 2000701 refer to this id.
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36006;
        throwItemIconList[throwItemIconList.Count - 1].name = "超级天降道具";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 35;
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 0;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 50;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_twoItme";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔35秒，就有一定的概率随机出现两个道具";

        throwItemIconList.Add(new ThrowItemIcon());
        throwItemIconList[throwItemIconList.Count - 1].throwItemId = 36007;
        throwItemIconList[throwItemIconList.Count - 1].name = "天降美食";
        throwItemIconList[throwItemIconList.Count - 1].cdTime = 35;
        throwItemIconList[throwItemIconList.Count - 1].sceneItem = 1200103;
        throwItemIconList[throwItemIconList.Count - 1].gailv = 50;
        throwItemIconList[throwItemIconList.Count - 1].uiUrl = "UIGame/ThrowItemIconPrefab/throw_shandian";
        throwItemIconList[throwItemIconList.Count - 1].desc = "每隔35秒，就有一定的概率随机出现一个天降美食";


        #endregion 天降配置

        #region 幸运转盘配置

        // The first argument runs 1 to 12, and the third steps by -30 from -15 to -345 across the
        // twelve entries. GetXingYunPrizeIcon draws among these entries using each one's gailv.
        xingYunPrizeIconList.Add(new XingYunPrizeIcon(1, new SaveItemCount(3000002, 20), -15, 100000));

        // Several prizes use 1260001 to 1260004, ids that have no entry in itemIconList, so
        // RectItemShopIcon returns null for them.
        xingYunPrizeIconList.Add(new XingYunPrizeIcon(2, new SaveItemCount(1260003, 1), -45, 30));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(3, new SaveItemCount(3000001, 10000), -75, 10000));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(4, new SaveItemCount(3000005, 5), -105, 200000));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(5, new SaveItemCount(1260002, 1), -135, 10));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(6, new SaveItemCount(3000001, 500), -165, 200000));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(7, new SaveItemCount(3000002, 50), -195, 50000));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(8, new SaveItemCount(1260004, 1), -225, 50));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(9, new SaveItemCount(3000007, 10), -255, 200000));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(10, new SaveItemCount(1260001, 1), -285, 2));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(11, new SaveItemCount(3000002, 100), -315, 10000));

        xingYunPrizeIconList.Add(new XingYunPrizeIcon(12, new SaveItemCount(3000006, 5), -345, 200000));


        #endregion 幸运转盘配置

    }

    #region 头像框

    /// <summary>
    /// 根据头像ID创建头像框
    /// </summary>
    /// <param name="_headId"></param>
    /// <returns></returns>
    public static RectTransform RectHeadIconByheadId(int _headId)
    {
        // A linear scan on headId. An unknown id returns null without loading anything.
        foreach (PlayerHeadIcon p in playerHeadIconList)
            if (p.headId == _headId)
            {
                // A missing path makes Resources.Load return null, and Unity's Instantiate throws
                // on a null original. There is no try here, so that exception reaches the caller.
                // The copy is parentless and deactivated.
                RectTransform item = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(p.headUrl));
                item.gameObject.SetActive(false);
                return item;
            }
        return null;
    }


    #endregion 头像框

    /// <summary>
    /// 根据头像ID获得头像对象
    /// </summary>
    /// <param name="_headId"></param>
    /// <returns></returns>
    public static PlayerHeadIcon GetPlayerHeadIconByheadId(int _headId)
    {
        // Returns the shared PlayerHeadIcon from the table, so changes made by a caller stay in
        // the table.
        foreach (PlayerHeadIcon p in playerHeadIconList)
            if (p.headId == _headId)
            {
                return p;
            }
        return null;
    }

    /// <summary>
    /// 是否存在此服装
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static bool IsContainClothesId(int _clothesId)
    {
        // True as soon as any outfit has the id. Outfit ids are seven-digit values starting with
        // 2000, so an id such as 0 returns false.
        foreach (ClothesIcon clothes in clothesIconList)
        {
            if (clothes.clothesId == _clothesId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 创建UIHero模型
    /// </summary>
    /// <returns></returns>
    public static HeroInfo CreateUIHeroByClothesId(int _clothesId)
    {
        // Stays null when no outfit matches, or when loading or instantiating throws before the
        // assignment.
        HeroInfo heroPrefab = null;
        // The try surrounds the whole scan. A failed load (a null prefab passed to Instantiate) is
        // caught and logged, and null comes back instead of the exception reaching the caller.
        try
        {
            foreach (ClothesIcon clothes in clothesIconList)
            {
                if (clothes.clothesId == _clothesId)
                {
                    // Loads model3DUrl as a HeroInfo prefab, which requires a HeroInfo component
                    // on the prefab root.
                    heroPrefab = MonoBehaviour.Instantiate<HeroInfo>((HeroInfo)Resources.Load<HeroInfo>(clothes.model3DUrl));
                    // Layer 5 is Unity's built-in UI layer. This happens before SetActive(false)
                    // because ChangeLayer collects objects with the parameterless
                    // GetComponentsInChildren, which leaves out inactive objects.
                    ChangeLayer(5, heroPrefab.transform);
                    heroPrefab.gameObject.SetActive(false);
                    // Marks the instance with the requested outfit so callers can tell which
                    // outfit it shows.
                    heroPrefab.clothesId = _clothesId;
                    // Stops at the first matching outfit, so a duplicate clothesId could never be
                    // instantiated.
                    break;
                }
            }
        }
        catch
        {
            // The log shows only the id and does not say whether the outfit was missing or its
            // asset failed to load.
            Debug.Log("without Find clothes Id : " + _clothesId);
        }
        return heroPrefab;
    }

    /// <summary>
    /// 更改模型显示层级
    /// </summary>
    /// <param name="layer">层级</param>
    /// <param name="trans">模型对象</param>
    private static void ChangeLayer(int layer, Transform trans)
    {
        // The returned array includes the root's own Transform and every active descendant.
        // Inactive descendants keep their layer.
        Transform[] trans_all = trans.GetComponentsInChildren<Transform>();
        foreach (Transform m_trans in trans_all)
        {
            m_trans.gameObject.layer = layer;
        }
    }

    /// <summary>
    /// 根据服装ID创建HeroInfo对象
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static HeroInfo Create3DHeroByClothesId(int _clothesId)
    {
        // Does the same as CreateUIHeroByClothesId but skips ChangeLayer, so the instance keeps
        // the layers set in the prefab.
        HeroInfo heroPrefab = null;
        try
        {
            foreach (ClothesIcon clothes in clothesIconList)
            {
                if (clothes.clothesId == _clothesId)
                {
                    heroPrefab = MonoBehaviour.Instantiate<HeroInfo>((HeroInfo)Resources.Load<HeroInfo>(clothes.model3DUrl));
                    heroPrefab.gameObject.SetActive(false);
                    heroPrefab.clothesId = _clothesId;
                    break;
                }
            }
        }
        catch
        {
            Debug.Log("without Find clothes Id : " + _clothesId);
        }
        return heroPrefab;
    }

    /// <summary>
    /// 创建UIselecterItemlist
    /// </summary>
    /// <returns></returns>
    public static List<Moyun_ScrollFlow_Item> CreateUISelectHeroIconList()
    {


        // One item per hero in heroIconList order. For example, hero 1000007 gets order 0 and hero
        // 1000002 gets order 7.
        List<Moyun_ScrollFlow_Item> itemList = new List<Moyun_ScrollFlow_Item>();
        int order = 0;
        foreach (HeroIcon hero in heroIconList)
        {
            // Loads the hero's uiSelectIconUrl as a Transform. The next step reads a RectTransform
            // from it, so the prefab root must be a RectTransform or GetComponent returns null and
            // the assignment throws.
            Transform gameObject = MonoBehaviour.Instantiate<Transform>(Resources.Load<Transform>(hero.uiSelectIconUrl));
            // Every icon gets a size of 150 by 150 and a scale of one, whatever the prefab
            // specified.
            gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(150, 150);
            gameObject.localScale = Vector3.one;
            gameObject.gameObject.SetActive(false);
            // A new Moyun_ScrollFlow_Item is added to each fresh copy; nothing is cached, so each
            // call builds new objects.
            Moyun_ScrollFlow_Item item = gameObject.gameObject.AddComponent<Moyun_ScrollFlow_Item>();
            item.order = order;
            order++;
            // type 1 marks itemId as a heroId; the pet version uses 2 and stores a petId.
            item.type = 1;
            item.itemId = hero.heroId;
            itemList.Add(item);
        }

        return itemList;

    }

    /// <summary>
    /// 根据角色ID获得该角色的默认服装ID
    /// </summary>
    /// <param name="_heroId"></param>
    /// <returns></returns>
    public static int GetDefaultClothesIdByHeroId(int _heroId)
    {
        // Returns element 0 of the hero's clothesIdArray. For example, 1000004 gives 2000401, and
        // an unknown hero gives 0, which matches no outfit.
        foreach (HeroIcon hero in heroIconList)
        {
            if (hero.heroId == _heroId)
            {
                return hero.clothesIdArray[0];
            }
        }
        return 0;
    }

    /// <summary>
    /// 创建图标对象
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static RectTransform RectHeroIcon(int _clothesId)
    {
        // Uses the outfit's heroUrl, not the hero's uiSelectIconUrl. For example, 2000102
        // instantiates R_XYY3, while hero 1000001's select icon is R_XYY.
        foreach (ClothesIcon hero in clothesIconList)
        {
            if (hero.clothesId == _clothesId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(hero.heroUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据等级ID获得等级图标
    /// </summary>
    /// <param name="_levelId">等级ID</param>
    /// <returns>图标对象</returns>
    public static RectTransform RectLevelIcon(int _levelId)
    {
        // Only level ids 1 to 4 are given a prefab path; any other id leaves url as string.Empty.
        string url = string.Empty;
        switch (_levelId)
        {
            case 1:
                url = "UIMainMenu/LevelIconPrefab/LevelIcon_1";
                break;
            case 2:
                url = "UIMainMenu/LevelIconPrefab/LevelIcon_2";
                break;
            case 3:
                url = "UIMainMenu/LevelIconPrefab/LevelIcon_3";
                break;
            case 4:
                url = "UIMainMenu/LevelIconPrefab/LevelIcon_4";
                break;
        }
        // There is no lookup guard or try here, so a failed load surfaces to the caller.
        RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(url));
        obj.gameObject.SetActive(false);
        return obj;
    }


    /// <summary>
    /// 根据宠物Id创建宠物模型对象
    /// </summary>
    /// <param name="_petId"></param>
    /// <returns></returns>
    public static Transform CreateUIPetByPetId(int _petId)
    {
        // Builds the pet counterpart of CreateUIHeroByClothesId: it returns null for an unknown
        // pet or a caught load failure, and it moves the instance onto UI layer 5 before
        // deactivating it.
        Transform obj = null;
        try
        {
            foreach (PetIcon pet in petIconList)
            {
                if (pet.petId == _petId)
                {
                    // The Transform loaded from model3DModelUrl; no component beyond Transform is
                    // required.
                    obj = MonoBehaviour.Instantiate<Transform>(Resources.Load<Transform>(pet.model3DModelUrl));
                    ChangeLayer(5, obj.transform);
                    obj.gameObject.SetActive(false);
                    break;
                }
            }
        }
        catch
        {
            Debug.Log("without Find pet Id : " + _petId);
        }
        return obj;
    }

    /// <summary>
    /// 根据宠物Id创建宠物模型对象
    /// </summary>
    /// <param name="_petId"></param>
    /// <returns></returns>
    public static Transform Create3DPetByPetId(int _petId)
    {
        // Does the same as CreateUIPetByPetId but leaves the prefab's own layers.
        Transform obj = null;
        try
        {
            foreach (PetIcon pet in petIconList)
            {
                if (pet.petId == _petId)
                {
                    obj = MonoBehaviour.Instantiate<Transform>(Resources.Load<Transform>(pet.model3DModelUrl));
                    obj.gameObject.SetActive(false);
                    break;
                }
            }
        }
        catch
        {
            Debug.Log("without Find pet Id : " + _petId);
        }
        return obj;
    }

    /// <summary>
    /// 创建UIPetItemlist
    /// </summary>
    /// <returns></returns>
    public static List<Moyun_ScrollFlow_Item> CreateUISelectPetIconList()
    {
        // One item per pet in petIconList order; 7000001 gets order 0.
        List<Moyun_ScrollFlow_Item> itemList = new List<Moyun_ScrollFlow_Item>();
        int order = 0;

        foreach (PetIcon pet in petIconList)
        {
            Transform gameObject = MonoBehaviour.Instantiate<Transform>(Resources.Load<Transform>(pet.uiSelectIconUrl));
            gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(150, 150);
            gameObject.localScale = Vector3.one;
            gameObject.gameObject.SetActive(false);
            Moyun_ScrollFlow_Item item = gameObject.gameObject.AddComponent<Moyun_ScrollFlow_Item>();
            item.order = order;
            order++;
            // type 2 marks itemId as a petId, which tells these items apart from hero items that
            // use type 1.
            item.type = 2;
            item.itemId = pet.petId;
            itemList.Add(item);
        }

        return itemList;
    }

    /// <summary>
    /// 根据宠物ID获得PetIcon对象
    /// </summary>
    /// <param name="_petId"></param>
    /// <returns></returns>
    public static PetIcon GetPetIconByPetId(int _petId)
    {
        // Returns the shared table entry, or null for an unknown id.
        foreach (PetIcon pet in petIconList)
        {
            if (pet.petId == _petId)
            {
                return pet;
            }
        }
        return null;
    }

    /// <summary>
    /// 获得宠物的图标
    /// </summary>
    /// <param name="_petId"></param>
    /// <returns></returns>
    public static RectTransform GetPetIcon(int _petId)
    {
        // Loads the same uiSelectIconUrl prefab that CreateUISelectPetIconList uses, but keeps the
        // prefab's size and adds no scroll component.
        foreach (PetIcon pet in petIconList)
        {
            if (pet.petId == _petId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(pet.uiSelectIconUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据服装ID获得服装对象
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static ClothesIcon GetClothesIconByClothesId(int _clothesId)
    {
        // Returns the shared outfit entry, or null if no outfit has the id.
        foreach (ClothesIcon clothes in clothesIconList)
        {
            if (clothes.clothesId == _clothesId)
            {
                return clothes;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据角色ID查找Icon对象并根据它的等级创建服装对象
    /// </summary>
    /// <param name="heroID"></param>
    /// <returns></returns>
    public static List<ClothesIconDisplay> CreateClothesListByHeroId(int heroID)
    {
        // Builds one display per outfit of the hero, in clothesIdArray order, so the default
        // outfit comes first. For example, 1000003 gives displays for 2000301, 2000302 and
        // 2000303.
        List<ClothesIconDisplay> list = new List<ClothesIconDisplay>();
        // If loading any outfit throws, the exception is logged and the displays built so far are
        // returned. The list can therefore be shorter than the hero's array without any error
        // reaching the caller.
        try
        {
            foreach (HeroIcon hero in heroIconList)
            {
                if (hero.heroId == heroID)
                {
                    foreach (int clothesID in hero.clothesIdArray)
                    {
                        // An outfit id with no ClothesIcon finds no match and is skipped without a
                        // log.
                        for (int i = 0; i < clothesIconList.Count; i++)
                        {
                            if (clothesIconList[i].clothesId == clothesID)
                            {
                                ClothesIconDisplay gameObject = MonoBehaviour.Instantiate<ClothesIconDisplay>((ClothesIconDisplay)Resources.Load<ClothesIconDisplay>(clothesIconList[i].clothesUrl));
                                gameObject.gameObject.SetActive(false);
                                // Marks each display with its outfit id so callers can map a
                                // selection back to an outfit.
                                gameObject.clothesId = clothesID;
                                list.Add(gameObject);
                                break;
                            }
                        }
                    }
                    // Stops after the first hero with a matching id.
                    break;
                }
            }
        }
        catch
        {
            Debug.Log("create heroId :" + heroID);
        }
        return list;
    }

    /// <summary>
    /// 根据服装ID创建服装技能对象
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static List<SkillTips> CreateSkillListByClothesId(int _clothesId)
    {
        // Turns an outfit's skillIdArray into SkillTips instances in array order. For example,
        // 2000303 gives 14000005 then 14000001, and 2000101 gives an empty list. No try is
        // present, so load failures reach the caller.
        List<SkillTips> list = new List<SkillTips>();
        foreach (ClothesIcon clothes in clothesIconList)
        {
            if (clothes.clothesId == _clothesId)
            {
                foreach (int skillId in clothes.skillIdArray)
                {
                    // Skill ids missing from clothesSkillIconList are skipped.
                    for (int i = 0; i < clothesSkillIconList.Count; i++)
                    {
                        if (clothesSkillIconList[i].clothesSkillId == skillId)
                        {
                            SkillTips gameObject = MonoBehaviour.Instantiate<SkillTips>((SkillTips)Resources.Load<SkillTips>(clothesSkillIconList[i].url));
                            gameObject.gameObject.SetActive(false);
                            // Marks each tip with its skill id.
                            gameObject.skillId = skillId;
                            list.Add(gameObject);
                            break;
                        }
                    }
                }
                // Only the first outfit with a matching id is used.
                break;
            }
        }

        return list;
    }

    /// <summary>
    /// 创建服装技能图标
    /// </summary>
    /// <param name="_clothesSkillId"></param>
    /// <returns></returns>
    public static RectTransform RectClotheSkillIconByClotheSkillId(int _clothesSkillId)
    {
        // Loads the same url that CreateSkillListByClothesId loads, here as a deactivated
        // RectTransform; an unknown id gives null.
        foreach (ClothesSkillIcon clothes in clothesSkillIconList)
        {
            if (clothes.clothesSkillId == _clothesSkillId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(clothes.url));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据服装技能ID获得服装技能描述
    /// </summary>
    /// <param name="_clothesSkillId"></param>
    /// <returns></returns>
    public static string DescClothesSkillDescByClothesSkillId(int _clothesSkillId)
    {
        // An unknown skill id returns string.Empty, whereas GetTaskDesc returns null for an
        // unknown task.
        foreach (ClothesSkillIcon clothes in clothesSkillIconList)
        {
            if (clothes.clothesSkillId == _clothesSkillId)
            {
                return clothes.desc;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// 根据宠物ID创建宠物技能对象
    /// </summary>
    /// <param name="_petId"></param>
    /// <returns></returns>
    public static List<SkillTips> CreateSkillListByPetId(int _petId)
    {
        // Works like CreateSkillListByClothesId but reads the pet's skillArray and
        // petSkillIconList. For example, 7000001 gives tips for 14000014 and 14000015.
        List<SkillTips> list = new List<SkillTips>();
        foreach (PetIcon pet in petIconList)
        {
            if (pet.petId == _petId)
            {
                foreach (int skillId in pet.skillArray)
                {
                    for (int i = 0; i < petSkillIconList.Count; i++)
                    {
                        if (petSkillIconList[i].petSkillId == skillId)
                        {
                            SkillTips gameObject = MonoBehaviour.Instantiate<SkillTips>((SkillTips)Resources.Load<SkillTips>(petSkillIconList[i].url));
                            gameObject.gameObject.SetActive(false);
                            gameObject.skillId = skillId;
                            list.Add(gameObject);
                            break;
                        }
                    }
                }
                break;
            }
        }
        return list;
    }

    /// <summary>
    /// 创建宠物技能图标
    /// </summary>
    /// <param name="_petSkillId"></param>
    /// <returns></returns>
    public static RectTransform RectPetSkillIconByPetSkillId(int _petSkillId)
    {
        // An unknown pet skill id gives null; otherwise the url prefab is instantiated and
        // deactivated.
        foreach (PetSkillIcon pet in petSkillIconList)
        {
            if (pet.petSkillId == _petSkillId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(pet.url));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据宠物技能ID获得宠物技能描述
    /// </summary>
    /// <param name="_petSkillId"></param>
    /// <returns></returns>
    public static string DescPetSkillDescByPetSkillId(int _petSkillId)
    {
        // Returns desc unchanged, for example the 护盾 text for 14000015, and string.Empty for an
        // unknown id.
        foreach (PetSkillIcon pet in petSkillIconList)
        {
            if (pet.petSkillId == _petSkillId)
            {
                return pet.desc;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// 角色默认服装是否被锁定
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static bool IsLockDefaultClothes(int _clothesId)
    {
        // Finds the outfit, then its hero, and returns GameSession.IsLockClothesById for that
        // hero's default outfit. For example, 2000303 asks about 2000301, and a default outfit
        // asks about itself. An unknown outfit, or one whose heroId matches no hero, gives false.
        foreach (ClothesIcon clothes in clothesIconList)
        {
            if (clothes.clothesId == _clothesId)
            {
                foreach (HeroIcon hero in heroIconList)
                {
                    if (hero.heroId == clothes.heroId)
                    {
                        return GameSession.IsLockClothesById(hero.clothesIdArray[0]);
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 是否是角色默认服装
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static bool IsDefaultClothes(int _clothesId)
    {
        // True only when the outfit's owning hero lists it at index 0. For example, 2000101 gives
        // true and 2000102 gives false. An unknown id gives false.
        foreach (ClothesIcon clothes in clothesIconList)
        {
            if (clothes.clothesId == _clothesId)
            {
                foreach (HeroIcon hero in heroIconList)
                {
                    if (hero.heroId == clothes.heroId)
                    {
                        if (hero.clothesIdArray[0] == _clothesId)
                        {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 解锁条件描述
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static string GetUnLockTips(int _clothesId)
    {
        // Chooses between the outfit's two unlock texts. A default outfit always gets
        // unLockSelfClothesTips. For any other outfit the choice depends on GameSession's answer
        // for the hero's default outfit.
        int resultClothesId = 0;
        // A default outfit has no separate default to point at, so its own text is used.
        if (IsDefaultClothes(_clothesId))
        {
            foreach (ClothesIcon clothes in clothesIconList)
            {
                if (clothes.clothesId == _clothesId)
                {
                    resultClothesId = _clothesId;
                    return clothes.unLockSelfClothesTips;
                }
            }
        }
        else
        {
            foreach (ClothesIcon clothes in clothesIconList)
            {
                if (clothes.clothesId == _clothesId)
                {
                    foreach (HeroIcon hero in heroIconList)
                    {
                        if (hero.heroId == clothes.heroId)
                        {
                            // A true answer for the default outfit selects unLockSelfClothesTips,
                            // and a false answer selects unLockDefaultClothesTips. With the
                            // table's values, 2000102 shows 解锁 or 解锁角色 depending on GameSession's
                            // answer for 2000101.
                            if (GameSession.IsLockClothesById(hero.clothesIdArray[0]))
                            {
                                resultClothesId = hero.clothesIdArray[0];
                                return clothes.unLockSelfClothesTips;
                            }
                            else
                            {
                                resultClothesId = _clothesId;
                                return clothes.unLockDefaultClothesTips;
                            }
                        }
                    }
                }
            }
        }
        // Reached only for an unknown outfit or one whose hero is missing.
        return string.Empty;
    }

    /// <summary>
    /// 构造跳转解锁ID
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static int GetUnLockClothesId(int _clothesId)
    {
        // Mirrors GetUnLockTips. When GameSession's answer for the default outfit is false, it
        // returns the default outfit's id (the case where the tips show unLockDefaultClothesTips).
        // When the answer is true, it returns the given id. For example, 2000102 resolves to
        // 2000101 or 2000102. An unknown outfit gives 0.
        int resultClothesId = 0;
        foreach (ClothesIcon clothes in clothesIconList)
        {
            if (clothes.clothesId == _clothesId)
            {
                foreach (HeroIcon hero in heroIconList)
                {
                    if (hero.heroId == clothes.heroId)
                    {
                        if (!GameSession.IsLockClothesById(hero.clothesIdArray[0]))
                        {
                            resultClothesId = hero.clothesIdArray[0];
                            return resultClothesId;
                        }
                        else
                        {
                            resultClothesId = _clothesId;
                            return resultClothesId;
                        }
                    }
                }
            }
        }
        return resultClothesId;
    }

    /// <summary>
    /// 获得服装碎片图标
    /// </summary>
    /// <param name="_fragmentId"></param>
    /// <returns></returns>
    public static FragmentIcon GetFragmentIconById(int _fragmentId)
    {
        // Returns the shared fragment entry, or null for an unknown id.
        foreach (FragmentIcon fragment in fragmentIconList)
        {
            if (_fragmentId == fragment.fragmentId)
            {
                return fragment;
            }
        }
        return null;
    }

    /// <summary>
    /// 是否包含碎片ID
    /// </summary>
    /// <param name="_fragmentId"></param>
    /// <returns></returns>
    public static bool IsFragmentContainById(int _fragmentId)
    {
        // Checks only for a match and does not return the entry. LuckDrawPrizeByBoxType calls it
        // on every box row before scanning fragmentIconList a second time for that row's entry.
        foreach (FragmentIcon fragment in fragmentIconList)
        {
            if (_fragmentId == fragment.fragmentId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 创建碎片预制图
    /// </summary>
    /// <param name="fragmentId"></param>
    /// <returns></returns>
    public static RectTransform RectFragmentPrefab(int fragmentId)
    {
        // Uses the non-generic Instantiate with a cast and, unlike the other factories, leaves the
        // copy active. An unknown id gives null.
        foreach (FragmentIcon fragment in fragmentIconList)
        {
            if (fragment.fragmentId == fragmentId)
            {
                RectTransform obj = (RectTransform)MonoBehaviour.Instantiate(Resources.Load<RectTransform>(fragment.url));
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 获得碎片图标
    /// </summary>
    /// <param name="roleId">角色ID</param>
    /// <returns></returns>
    public static FragmentIcon GetFragmentLockCount(int roleId)
    {
        // Matches on the fragment's lockRole key, not its fragmentId, so roleId can be an outfit
        // or pet id. For example, 7000004 returns fragment 3000203 and 2000801 returns 3000102; an
        // id with no fragment gives null.
        foreach (FragmentIcon fragment in fragmentIconList)
        {
            if (fragment.lockRole.key == roleId)
            {
                return fragment;
            }
        }
        return null;
    }

    /// <summary>
    /// 得到礼包价格
    /// </summary>
    /// <param name="_bagId"></param>
    /// <returns></returns>
    public static int GetBagPrice(int _bagId)
    {
        // Returns the bag's price. An unknown id gives 0, and no real bag has price 0, so 0 means
        // the bag was not found.
        foreach (BagIcon b in bagIconList)
        {
            if (b.bagId == _bagId)
            {
                return b.price;
            }
        }
        return 0;
    }

    /// <summary>
    /// 根据礼包ID获得礼包对象
    /// </summary>
    /// <param name="_bagId"></param>
    /// <returns></returns>
    public static BagIcon GetBagIconByBagId(int _bagId)
    {
        // Returns the shared BagIcon, or null.
        foreach (BagIcon b in bagIconList)
        {
            if (b.bagId == _bagId)
            {
                return b;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据道具ID获得道具对象
    /// </summary>
    /// <param name="_itemId"></param>
    /// <returns></returns>
    public static ItemIcon GetItemIconByItemId(int _itemId)
    {
        // Returns the shared ItemIcon, or null for ids such as the 12600xx wheel prizes that have
        // no entry.
        foreach (ItemIcon i in itemIconList)
        {
            if (i.itemId == _itemId)
            {
                return i;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据道具ID获得道具图标
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    public static RectTransform RectItemShopIcon(int itemId)
    {
        // Instantiates the item's shop icon and deactivates it; an unknown id gives null.
        foreach (ItemIcon item in itemIconList)
        {
            if (item.itemId == itemId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(item.shopIconUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据充值ID获得道具对象
    /// </summary>
    /// <param name="_rechargeId"></param>
    /// <returns></returns>
    public static RechargeIcon GetRechargeIconByRechargeId(int _rechargeId)
    {
        // Returns the shared RechargeIcon, or null.
        foreach (RechargeIcon recharge in rechargeList)
        {
            if (recharge.rechargeId == _rechargeId)
            {
                return recharge;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据道具ID获得道具的金钱数量对象
    /// </summary>
    /// <param name="_itemId"></param>
    /// <returns></returns>
    public static SaveItemCount GetItemPrizeByItemId(int _itemId)
    {
        // Finds the exchange whose granted item has the id and returns its cost. For example,
        // 3000004 returns the SaveItemCount for 300 of 3000001. The method can return null, so
        // SaveItemCount is a reference type, and callers get the table's own instance rather than
        // a copy.
        foreach (BuyDaoJuIcon item in buyDaoJuIconList)
        {
            if (item.buyDaoJu.itemId == _itemId)
            {
                return item.consumeCoin;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据宝箱类型获得宝箱的图标
    /// </summary>
    /// <param name="_boxtype"></param>
    /// <returns></returns>
    public static RectTransform RectBoxIconByBoxType(BoxTypeEnum _boxtype)
    {
        // Instantiates the box's uiUrl prefab and deactivates it; a boxType with no entry gives
        // null.
        foreach (OpenBoxIcon box in openBoxIconList)
        {
            if (box.boxType == _boxtype)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(box.uiUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据宝箱类型得到宝箱的3d模型
    /// </summary>
    /// <param name="_boxtype"></param>
    /// <returns></returns>
    public static GameObject CreateBaoXiang3DmodelByBoxType(BoxTypeEnum _boxtype)
    {
        foreach (OpenBoxIcon box in openBoxIconList)
        {
            if (box.boxType == _boxtype)
            {
                // Loads model3Durl as a plain GameObject, so the prefab needs no particular
                // component.
                GameObject obj = MonoBehaviour.Instantiate<GameObject>(Resources.Load<GameObject>(box.model3Durl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据宝箱类型获得宝箱对象
    /// </summary>
    /// <param name="_boxType"></param>
    /// <returns></returns>
    public static OpenBoxIcon GetOpenBoxIconByBoxType(BoxTypeEnum _boxType)
    {
        // Returns the shared box entry. Its luckDrawArray shows any rows that earlier draws have
        // already rewritten.
        foreach (OpenBoxIcon icon in openBoxIconList)
        {
            if (icon.boxType == _boxType)
            {
                return icon;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据宝箱类型随机得到其中的礼品
    /// </summary>
    /// <param name="_boxType"></param>
    /// <returns></returns>
    public static SaveItemCount LuckDrawPrizeByBoxType(BoxTypeEnum _boxType)
    {
        // Draws one prize from the box's luckDrawArray. First it adds up all row weights and
        // rewrites qualifying fragment rows. Then it picks a random point below the total and
        // walks the rows until the running weight passes that point. A boxType with no entry
        // returns null.
        foreach (OpenBoxIcon icon in openBoxIconList)
        {
            if (icon.boxType == _boxType)
            {
                // The sum includes rows that are rewritten in the same pass. Rewriting never
                // changes a row's weight, so the total stays valid.
                int weightTotal = 0;
                foreach (InerpLuckDraw item in icon.luckDrawArray)
                {
                    weightTotal += item.weight;//获得重量栏
                    // Only rows whose itemId is a fragment id are checked further.
                    if (IsFragmentContainById(item.itemId))//碎片控制
                    {
                        foreach (FragmentIcon f in fragmentIconList)
                        {
                            if (f.fragmentId == item.itemId)
                            {
                                // The row is rewritten when GameSession returns true for the
                                // fragment's key from either the outfit check or the pet check.
                                if (GameSession.IsLockClothesById(f.lockRole.key) || GameSession.IsLockPetById(f.lockRole.key))
                                {
                                    // The change is made to the shared row in openBoxIconList, so
                                    // it lasts for every later draw and is visible through
                                    // GetOpenBoxIconByBoxType. Once the row holds 3000002, it is
                                    // no longer a fragment id and is never examined again. Only
                                    // rows in the box being drawn are touched.
                                    item.itemId = 3000002;
                                    // The row's count becomes its steadCount, so a rewritten
                                    // fragment row pays out that amount of 3000002.
                                    item.count = item.steadCount;
                                }
                                break;
                            }
                        }
                    }
                }
                // Unity's integer Random.Range excludes its upper bound, so dataValue lies between
                // 0 and weightTotal - 1.
                int dataValue = UnityEngine.Random.Range(0, weightTotal);
                int count = 0;
                int index = 0;
                // Walks cumulative weights. With diamond box weights 0, 775, 4500 and dataValue
                // 500, the first row gives count 0 and fails 500 < 0, the second gives 775 and
                // passes, so index 1 is chosen. A row with weight 0 adds nothing to count, so it
                // can never be picked.
                for (index = 0; index < icon.luckDrawArray.Length; index++)
                {
                    count += icon.luckDrawArray[index].weight;
                    if (dataValue < count)
                    {
                        break;
                    }
                }
                // If weightTotal is 0, Range(0, 0) returns 0, no row passes, and the loop ends
                // with index equal to Length. This resets it to the first row instead of reading
                // past the end.
                if (index >= icon.luckDrawArray.Length)
                {
                    index = 0;
                }
                // A new SaveItemCount is built, so callers can change the result without touching
                // the table row.
                SaveItemCount result = new SaveItemCount(icon.luckDrawArray[index].itemId, icon.luckDrawArray[index].count);
                return result;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据预设的任务等级来得到等级
    /// </summary>
    /// <param name="_level"></param>
    /// <returns></returns>
    public static TaskLevelIcon GetTaskLevelIconByLevel(int _level)
    {
        // Returns the shared TaskLevelIcon for the level, or null; sets exist for levels 1 to 49.
        foreach (TaskLevelIcon icon in taskLevelIconList)
        {
            if (icon.level == _level)
            {
                return icon;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据任务ID获得任务对象
    /// </summary>
    /// <param name="_taskId"></param>
    /// <returns></returns>
    public static TaskIcon GetTaskIconByTaskId(int _taskId)
    {
        // Returns the shared TaskIcon, or null for an unknown id.
        foreach (TaskIcon icon in taskIconList)
        {
            if (icon.taskId == _taskId)
            {
                return icon;
            }
        }
        return null;
    }

    /// <summary>
    /// 获取任务的描述
    /// </summary>
    /// <param name="_taskId"></param>
    /// <param name="_progrss"></param>
    /// <returns></returns>
    public static string GetTaskDesc(int _taskId, string _progrss)
    {
        // Puts the progress text into the description's {0}. For example, 9000201 with "500"
        // becomes 单局得分500分. An unknown task returns null, unlike the skill description helpers,
        // which return string.Empty.
        foreach (TaskIcon icon in taskIconList)
        {
            if (icon.taskId == _taskId)
            {
                return string.Format(icon.desc, _progrss);
            }
        }
        return null;
    }

    /// <summary>
    /// 根据等级获得该等级的任务列表集合
    /// </summary>
    /// <param name="_level"></param>
    /// <returns></returns>
    public static List<TaskIcon> GetTaskIconListByLevel(int _level)
    {
        // Expands the level's taskArray into TaskIcons in array order. A level with no set returns
        // an empty list, never null.
        List<TaskIcon> list = new List<TaskIcon>();
        foreach (TaskLevelIcon icon in taskLevelIconList)
        {
            if (icon.level == _level)
            {
                foreach (InLerpTask task in icon.taskArray)
                {
                    foreach (TaskIcon icon1 in taskIconList)
                    {
                        // Adds every TaskIcon with the id rather than stopping at the first, so a
                        // repeated id in taskArray, or a repeated TaskIcon, produces one list
                        // entry per match.
                        if (icon1.taskId == task.taskId)
                        {
                            list.Add(icon1);
                        }
                    }
                }
                // Only the first set with a matching level is expanded.
                break;
            }
        }
        return list;
    }

    /// <summary>
    /// 获得每日任务的最大等级
    /// </summary>
    /// <returns></returns>
    public static int GetTaskLevelMax()
    {
        // Returns the number of sets, 49 after a single setup. It equals the highest level only
        // because the sets are numbered 1 to 49 without gaps.
        return taskLevelIconList.Count;
    }

    /// <summary>
    /// 根据ID获得游戏内道具对象
    /// </summary>
    /// <param name="_basicItemId"></param>
    /// <returns></returns>
    public static BasicItemIcon GetBasicItemIconByItemId(int _basicItemId)
    {
        // Returns the shared BasicItemIcon, or null.
        foreach (BasicItemIcon icon in basicItemIconList)
        {
            if (_basicItemId == icon.basicItemId)
            {
                return icon;
            }
        }
        return null;
    }

    /// <summary>
    /// 游戏内道具径UI对象
    /// </summary>
    /// <param name="_basicItemId"></param>
    /// <returns></returns>
    public static RectTransform RectBasicItemIconByBasicItemId(int _basicItemId)
    {
        // Instantiates uiUrl and deactivates it; an unknown id gives null.
        foreach (BasicItemIcon icon in basicItemIconList)
        {
            if (icon.basicItemId == _basicItemId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(icon.uiUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 游戏内道具可升级的最长等级
    /// </summary>
    /// <param name="_basicItemId"></param>
    /// <returns></returns>
    public static int GetBasicItemFullLevelByBasicItemId(int _basicItemId)
    {
        // Returns lifeArray.Length, 10 for each of the four items. An unknown id returns 1, so
        // callers cannot tell it from a one-level item.
        foreach (BasicItemIcon basicItem in basicItemIconList)
        {
            if (basicItem.basicItemId == _basicItemId)
            {
                return basicItem.lifeArray.Length;
            }
        }
        return 1;
    }

    /// <summary>
    /// 游戏内升级道具的持续时间
    /// </summary>
    /// <param name="_basicItemId"></param>
    /// <returns></returns>
    public static int GetBasicItemLifeByBasicItemId(int _basicItemId)
    {
        // Reads the element for GameSession's current level, at index level - 1: level 1 reads
        // element 0 and level 10 reads element 9. Any level from 1 to Length is in range. An
        // unknown id returns 1.
        foreach (BasicItemIcon basicItem in basicItemIconList)
        {
            if (basicItem.basicItemId == _basicItemId)
            {
                return basicItem.lifeArray[GameSession.GetBasicItemLevelByBasicItemId(_basicItemId) - 1].life;
            }
        }
        return 1;
    }

    /// <summary>
    /// 游戏内道具升级后增加的持续时间
    /// </summary>
    /// <param name="_basicItemId"></param>
    /// <returns></returns>
    public static int GetBasicItemNextAddLifeByBasicItemId(int _basicItemId)
    {
        foreach (BasicItemIcon basic in basicItemIconList)
        {
            if (basic.basicItemId == _basicItemId)
            {
                // Subtracts the life at the current level's index (level - 1) from the life at the
                // next index (level). For example, at level 3 it returns lifeArray[3].life minus
                // lifeArray[2].life. The next element exists only while the level is below Length,
                // so at level 10 the first index falls outside the ten-element array. GameSession
                // is asked for the level twice.
                return basic.lifeArray[GameSession.GetBasicItemLevelByBasicItemId(_basicItemId)].life - basic.lifeArray[GameSession.GetBasicItemLevelByBasicItemId(_basicItemId) - 1].life;
            }
        }
        return 1;
    }

    /// <summary>
    /// 根据ID得到游戏内道具的CD
    /// </summary>
    /// <param name="_basicItemId"></param>
    /// <returns></returns>
    public static RectTransform RectBasicItemCDIconByBasicItemId(int _basicItemId)
    {
        // Instantiates the item's cdUrl prefab from the UIGame folder and deactivates it; an
        // unknown id gives null.
        foreach (BasicItemIcon icon in basicItemIconList)
        {
            if (icon.basicItemId == _basicItemId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(icon.cdUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据天降道具的ID获得天降道具的图标
    /// </summary>
    /// <param name="_throwItemId"></param>
    /// <returns></returns>
    public static RectTransform RectThrowItemIconByThrowItemId(int _throwItemId)
    {
        // Instantiates the throw item's uiUrl and deactivates it. Id 0, which several outfits
        // store, matches nothing and gives null.
        foreach (ThrowItemIcon icon in throwItemIconList)
        {
            if (icon.throwItemId == _throwItemId)
            {
                RectTransform obj = MonoBehaviour.Instantiate<RectTransform>(Resources.Load<RectTransform>(icon.uiUrl));
                obj.gameObject.SetActive(false);
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据天降道具ID获得天降道具的描述
    /// </summary>
    /// <param name="_throwItemId"></param>
    /// <returns></returns>
    public static string DescThrowItemByThrowItemId(int _throwItemId)
    {
        // Returns desc as written, or string.Empty for an unknown id such as 0.
        foreach (ThrowItemIcon icon in throwItemIconList)
        {
            if (icon.throwItemId == _throwItemId)
            {
                return icon.desc;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// 根据ID获得天降道具的对象
    /// </summary>
    /// <param name="_throwItemId"></param>
    /// <returns></returns>
    public static ThrowItemIcon GetThrowItemIconByThrowItemId(int _throwItemId)
    {
        // Returns the shared ThrowItemIcon, or null.
        foreach (ThrowItemIcon icon in throwItemIconList)
        {
            if (icon.throwItemId == _throwItemId)
            {
                return icon;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据服装得到其中的天降道具
    /// </summary>
    /// <param name="_clothesId"></param>
    /// <returns></returns>
    public static int GetClothesThrowItemIdByClothesId(int _clothesId)
    {
        // Returns the outfit's throwItemId. An unknown outfit also returns 0, the same value
        // stored by outfits that have no throw item.
        foreach (ClothesIcon icon in clothesIconList)
        {
            if (icon.clothesId == _clothesId)
            {
                return icon.throwItemId;
            }
        }
        return 0;
    }

    /// <summary>
    /// 获得幸运转盘的东西
    /// </summary>
    /// <returns></returns>
    public static XingYunPrizeIcon GetXingYunPrizeIcon()
    {
        
        // Picks a wheel prize in two passes: first it adds up every gailv, then it draws a random
        // number below that total and walks the entries until the running sum passes the number.
        int indexResult = 0;
        int totalgailiv = 0;
        foreach (XingYunPrizeIcon icon in xingYunPrizeIconList)
        {
            totalgailiv += icon.gailv;
        }
        // With gailv values 3, 5, 2 the total is 10. A datavalue of 4 passes the first entry
        // (count 3 is not above 4), raises indexResult to 1, and stops at the second entry because
        // count 8 exceeds 4. That entry is returned.
        int datavalue = UnityEngine.Random.Range(0, totalgailiv);
        int count = 0;
        foreach (XingYunPrizeIcon icon in xingYunPrizeIconList)
        {
            count += icon.gailv;
            // The comparison is strict, so an entry with gailv 0 can never be chosen. Because
            // datavalue is always below a positive total, the loop stops on a valid index before
            // running past the last entry.
            if (count > datavalue)
            {
                break;
            }
            else {
                indexResult++;
            }
        }
        // Returns the shared table entry itself, not a copy. The list must hold at least one
        // entry: with an empty list the total is 0, Range returns 0, and index 0 does not exist.
        return xingYunPrizeIconList[indexResult];
    }

}
