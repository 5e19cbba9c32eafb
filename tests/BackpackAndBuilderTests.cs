/*
 * Tests that the backpack window and the HeroLoader builders produce the objects the game's tables
 * call for. Each test calls Game.Start first. Some tests then drive the UI through Game.Show,
 * PlayerLoop.Frame and clicks and read the text dump from Game.Screen. The others call HeroLoader
 * builders directly and compare what they return with table lists such as clothesIconList and
 * petIconList. Count and AssertBuilt are shared checks: one counts named lines in the dump, the
 * other checks a built object's name and active state.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class BackpackAndBuilderTests
{
    /// <summary>
    /// Counts dump lines whose trimmed text is part itself or part followed by a space, so
    /// "itemModel(Clone)" matches a line "itemModel(Clone) ..." but not "itemModel(Clone)2".
    /// </summary>
    private static int Count(string text, string part)
    {
        return text.Split('\n').Count(line => line.Trim() == part || line.Trim().StartsWith(part + " "));
    }

    [Fact]
    public void TheBackpackShowsFragmentsAgainstTheirNeedAndTheItems()
    {
        Game.Start();
        // Seven pieces of fragment 3000101 and the unlock of outfit 2000801 are set up before the
        // window opens, so the rows read from them have known values.
        GameSession.ProductItemCount(new SaveItemCount(3000101, 7));
        GameSession.SaveClothesLock(2000801);
        Game.Show(WindowID.WindowID_BeiBaoViewPop);
        PlayerLoop.Frame();

        string screen = Game.Screen();
        // The dump must hold exactly ten fragment rows and five item rows.
        Assert.Equal(10, Count(screen, "fragmentModel(Clone)"));
        Assert.Equal(5, Count(screen, "itemModel(Clone)"));
        Assert.Contains("valueText \"7/20\"", screen);          // 3000101 builds 2000301
        Assert.Contains("valueText \"已解锁\"", screen);         // 3000102 builds the owned 2000801
        Assert.Contains("valueText \"0/500\"", screen);
        Assert.Contains("valueText \"20\"", screen);
        Assert.Contains("nameText \"召唤铃铛\"", screen);
        Assert.Contains("nameText \"双倍得分\"", screen);
        // The star item must appear under no name, though the other items are listed.
        Assert.DoesNotContain("\"星星\"", screen);
        // Exactly one fragment icon and one item icon of these two kinds are expected among the
        // rows.
        Assert.Equal(1, Count(screen, "Fragment_FYY(Clone)"));
        Assert.Equal(1, Count(screen, "UseItem_Icon_ZHLD(Clone)"));

        Game.Click("UI_Main/BagView(Clone)/closeBtn");
        // After the close button, Find must no longer reach the bag view under UI_Main.
        Assert.Null(GameObject.Find("UI_Main/BagView(Clone)"));
    }

    [Fact]
    public void SelectingAnOutfitShowsOnlyItsBackground()
    {
        Game.Start();
        List<ClothesIconDisplay> list = HeroLoader.CreateClothesListByHeroId(1000001);
        // Hero 1000001 must give its three outfits in this order.
        Assert.Equal(new[] { 2000101, 2000102, 2000103 }, list.Select(c => c.clothesId));
        // The displays come back inactive, so they are switched on and a frame is run before any
        // click.
        Assert.All(list, c => Assert.False(c.gameObject.activeSelf));
        foreach (ClothesIconDisplay display in list)
        {
            display.gameObject.SetActive(true);
        }
        PlayerLoop.Frame();

        PlayerLoop.Click(list[1].selectBtn);

        // Clicking the second display records its outfit as the temporary choice and lights only
        // its background.
        Assert.Equal(2000102, GameSession.TempSelectClothesId);
        Assert.Equal(new[] { false, true, false }, list.Select(c => c.selectBG.activeSelf));
        PlayerLoop.Click(list[2].selectBtn);
        // A second click moves the highlight, which shows the earlier background is turned off
        // again.
        Assert.Equal(new[] { false, false, true }, list.Select(c => c.selectBG.activeSelf));
    }

    /// <summary>
    /// The expected name is the last path segment of url plus "(Clone)": a url with no slash, such
    /// as "LevelIcon_3", gives LastIndexOf -1, start 0, and so "LevelIcon_3(Clone)". Built objects
    /// are expected inactive unless active is passed.
    /// </summary>
    private static void AssertBuilt(Component built, string url, bool active = false)
    {
        Assert.NotNull(built);
        Assert.Equal(url.Substring(url.LastIndexOf('/') + 1) + "(Clone)", built.gameObject.name);
        Assert.Equal(active, built.gameObject.activeSelf);
    }

    [Fact]
    public void HeroAndPetModelsAreBuiltForEveryId()
    {
        Game.Start();
        foreach (ClothesIcon clothes in HeroLoader.clothesIconList)
        {
            HeroInfo ui = HeroLoader.CreateUIHeroByClothesId(clothes.clothesId);
            AssertBuilt(ui, clothes.model3DUrl);
            Assert.Equal(clothes.clothesId, ui.clothesId);
            // The UI copy must sit on layer 5, Unity's UI layer, and the 3D model on layer 0, the
            // default layer.
            Assert.Equal(5, ui.gameObject.layer);
            HeroInfo model = HeroLoader.Create3DHeroByClothesId(clothes.clothesId);
            Assert.Equal(clothes.clothesId, model.clothesId);
            Assert.Equal(0, model.gameObject.layer);
        }
        foreach (PetIcon pet in HeroLoader.petIconList)
        {
            Transform ui = HeroLoader.CreateUIPetByPetId(pet.petId);
            AssertBuilt(ui, pet.model3DModelUrl);
            Assert.Equal(5, ui.gameObject.layer);
            AssertBuilt(HeroLoader.Create3DPetByPetId(pet.petId), pet.model3DModelUrl);
        }
        // An outfit id missing from the table gives null.
        Assert.Null(HeroLoader.CreateUIHeroByClothesId(1));
    }

    [Fact]
    public void SelectorListsKeepTheTableOrder()
    {
        Game.Start();
        List<Moyun_ScrollFlow_Item> heroes = HeroLoader.CreateUISelectHeroIconList();
        Assert.Equal(HeroLoader.heroIconList.Select(h => h.heroId), heroes.Select(i => i.itemId));
        // Orders 0 to 7, so exactly eight hero items are expected, numbered in table order.
        Assert.Equal(Enumerable.Range(0, 8), heroes.Select(i => i.order));
        // Type 1 marks hero items and type 2 pet items.
        Assert.All(heroes, i => Assert.Equal(1, i.type));
        // Each hero item must be 150 wide by its sizeDelta.
        Assert.All(heroes, i => Assert.Equal(150f, ((RectTransform)i.transform).sizeDelta.x));
        List<Moyun_ScrollFlow_Item> pets = HeroLoader.CreateUISelectPetIconList();
        Assert.Equal(HeroLoader.petIconList.Select(p => p.petId), pets.Select(i => i.itemId));
        Assert.All(pets, i => Assert.Equal(2, i.type));
        // Pet items must come back inactive; the hero items' active state is not checked.
        Assert.All(pets, i => Assert.False(i.gameObject.activeSelf));
    }

    [Fact]
    public void SkillListsFollowTheOutfitsAndPetsSkills()
    {
        Game.Start();
        foreach (ClothesIcon clothes in HeroLoader.clothesIconList)
        {
            List<SkillTips> skills = HeroLoader.CreateSkillListByClothesId(clothes.clothesId);
            // Skills follow the outfit's skillIdArray in its order, each built inactive.
            Assert.Equal(clothes.skillIdArray, skills.Select(s => s.skillId));
            Assert.All(skills, s => Assert.False(s.gameObject.activeSelf));
        }
        foreach (PetIcon pet in HeroLoader.petIconList)
        {
            Assert.Equal(pet.skillArray, HeroLoader.CreateSkillListByPetId(pet.petId).Select(s => s.skillId));
        }
        // A pet id missing from the table gives an empty list, unlike the null given for an
        // unknown outfit.
        Assert.Empty(HeroLoader.CreateSkillListByPetId(1));
    }

    [Fact]
    public void IconsAreBuiltForEveryIdOfEachTable()
    {
        Game.Start();
        foreach (PlayerHeadIcon head in HeroLoader.playerHeadIconList)
            AssertBuilt(HeroLoader.RectHeadIconByheadId(head.headId), head.headUrl);
        foreach (ClothesIcon clothes in HeroLoader.clothesIconList)
            AssertBuilt(HeroLoader.RectHeroIcon(clothes.clothesId), clothes.heroUrl);
        // Levels 1 to 4 are checked, with names built from "LevelIcon_" and the level.
        for (int level = 1; level <= 4; level++)
            AssertBuilt(HeroLoader.RectLevelIcon(level), "LevelIcon_" + level);
        foreach (PetIcon pet in HeroLoader.petIconList)
            AssertBuilt(HeroLoader.GetPetIcon(pet.petId), pet.uiSelectIconUrl);
        foreach (ClothesSkillIcon skill in HeroLoader.clothesSkillIconList)
            AssertBuilt(HeroLoader.RectClotheSkillIconByClotheSkillId(skill.clothesSkillId), skill.url);
        foreach (PetSkillIcon skill in HeroLoader.petSkillIconList)
            AssertBuilt(HeroLoader.RectPetSkillIconByPetSkillId(skill.petSkillId), skill.url);
        // Fragment icons are the only ones here expected to come back active.
        foreach (FragmentIcon fragment in HeroLoader.fragmentIconList)
            AssertBuilt(HeroLoader.RectFragmentPrefab(fragment.fragmentId), fragment.url, active: true);
        foreach (ItemIcon item in HeroLoader.itemIconList)
            AssertBuilt(HeroLoader.RectItemShopIcon(item.itemId), item.shopIconUrl);
        foreach (OpenBoxIcon box in HeroLoader.openBoxIconList)
        {
            AssertBuilt(HeroLoader.RectBoxIconByBoxType(box.boxType), box.uiUrl);
            GameObject model = HeroLoader.CreateBaoXiang3DmodelByBoxType(box.boxType);
            // The box's 3D model is a GameObject, so its transform is what gets checked.
            AssertBuilt(model.transform, box.model3Durl);
        }
        foreach (BasicItemIcon item in HeroLoader.basicItemIconList)
        {
            AssertBuilt(HeroLoader.RectBasicItemIconByBasicItemId(item.basicItemId), item.uiUrl);
            AssertBuilt(HeroLoader.RectBasicItemCDIconByBasicItemId(item.basicItemId), item.cdUrl);
        }
        foreach (ThrowItemIcon item in HeroLoader.throwItemIconList)
            AssertBuilt(HeroLoader.RectThrowItemIconByThrowItemId(item.throwItemId), item.uiUrl);
    }
}
