/*
 * Checks the XML save that Game.Start writes into Game.SaveFolder: a new player's contents,
 * reading it back on a second start with the same folder, and rebuilding it. A restart passes the
 * previous folder so the same GameData.xml is found. The last test removes the file and reruns
 * XmlSaveGameData.setup so a new save is built from the back end's copy of the player.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Deserializes the file directly with XmlSerializer, so the test sees what is on disk and not
    /// the game's in-memory copy.
    /// </summary>
    private static GameData ReadSave()
    {
        using (FileStream stream = File.OpenRead(Path.Combine(Game.SaveFolder, "GameData.xml")))
        {
            return (GameData)new XmlSerializer(typeof(GameData)).Deserialize(stream);
        }
    }

    [Fact]
    public void FirstStartWritesANewPlayersSaveAndASecondStartReadsItBack()
    {
        Game.Start();

        GameData save = ReadSave();
        Assert.Equal(20, save.saveItemCountList.Single(i => i.itemId == 3000007).count);
        Assert.Equal(50, save.saveItemCountList.Single(i => i.itemId == 3000002).count);
        Assert.Equal(1000, save.saveItemCountList.Single(i => i.itemId == 3000001).count);
        Assert.Equal(18, save.saveHeroInfoList.Count);
        Assert.Equal(new[] { 2000101 }, save.saveHeroInfoList.Where(h => h.unlock == 1).Select(h => h.clothesId));
        Assert.Equal(new[] { 2000201, 2000701 }, save.saveHeroInfoList.Where(h => h.tryPlay == 1).Select(h => h.clothesId));
        Assert.Equal(5, save.savePetInfoList.Count);
        Assert.Equal(new[] { 7000001 }, save.savePetInfoList.Where(p => p.unlock == 1).Select(p => p.petId));
        Assert.Equal(30, save.saveSignInfoList.Count);
        Assert.Equal(new[] { 1, 1, 1, 1 }, save.saveBasicItemLevelList.Select(b => b.level));
        Assert.Equal(new[] { 0, 0, 0, 0, 0 }, save.saveBagBuyTimesList.Select(b => b.buyTimes));
        Assert.Equal(1, save.savePlayerInfo.level);

        // 20 - 13 leaves 7 bells, and the second start, reading the same folder, must find 7.
        GameSession.ProductItemCount(new SaveItemCount(3000007, -13));
        Game.Start(Game.SaveFolder);
        Assert.Equal(7, GameSession.GetItemCount(3000007));
        Assert.Equal(18, XmlSaveGameData.gameData.saveHeroInfoList.Count);
    }

    [Fact]
    public void ResetSaveDataBuildsTheDataAgain()
    {
        Game.Start();
        GameSession.ProductItemCount(new SaveItemCount(3000007, -13));

        // resetSaveData rebuilds the new-player data, bringing bells back to 20 both in memory and
        // in the file.
        Game.Start(Game.SaveFolder, resetSaveData: true);

        Assert.Equal(20, GameSession.GetItemCount(3000007));
        Assert.Equal(20, ReadSave().saveItemCountList.Single(i => i.itemId == 3000007).count);
    }

    [Fact]
    public void TheBackEndsCopyOfThePlayerFillsANewSave()
    {
        Game.Start();
        // the back end knows more of this player than a new one: the save is built again from it
        HeroSpace.DKSocialPlayer.SwitchPlayerInfo.level = 3;
        Facade.getInstance().GetModule<HeroSpace.UseItemController>().counts[3000007] = 35;
        Facade.getInstance().GetModule<HeroSpace.ClothesController>().owned.Add(2000501);
        Facade.getInstance().GetModule<HeroSpace.PetController>().owned.Add(7000003);
        // The save file is removed so setup builds a new one instead of reading it back.
        File.Delete(Path.Combine(Game.SaveFolder, "GameData.xml"));
        XmlSaveGameData.setup();

        Assert.Equal(3, GameSession.GetPlayerInfo().level);
        Assert.Equal(35, GameSession.GetItemCount(3000007));
        // the swimsuit's owner also gets the bikini, and the bag that sells it counts as bought
        Assert.True(GameSession.IsLockClothesById(2000503));
        Assert.Equal(1, XmlSaveGameData.gameData.saveBagBuyTimesList.Single(b => b.bagId == 4001001).buyTimes);
        Assert.True(GameSession.IsLockPetById(7000003));
    }
}
