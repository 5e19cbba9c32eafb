/*
 * Drives the lucky wheel window and the phone number window through clicks and timed loop runs.
 * The checks cover the pointer angle, granted items, the prize board, the task tip, the
 * remaining-draw count and the greyed button. Draw can force one slot by zeroing every other
 * slot's weight. Real-world prizes depend on LoginProxy's prizeStock and slow flag. The number
 * entry goes to UploadProxy, whose reachable flag decides whether the upload fails. Alert reads
 * the one open alert and dismisses it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LuckyWheelTests
{
    private const string Wheel = "UI_Main/xingyunzhuanpan(Clone)/";
    private const string Tel = "UI_Main/UpdateTel(Clone)/";
    private const string Board = Wheel + "xingyunPrizeTips/prizeBoard";
    /// <summary>
    /// Tasks[i] is the tip shown after i + 1 draws; the last one is shown once all five are used.
    /// </summary>
    private static readonly string[] Tasks = { "第二次抽奖任务:进行2次无尽模式", "第三次抽奖任务:奔跑中获得1个宝箱", "第四次抽奖任务:成功通过1次副本", "第五次抽奖任务:复活1次", "请明天再来参加转盘抽奖活动哦:）" };

    /// <summary>
    /// Reads the pointer's angle from the local z rotation of its zhizhen object.
    /// </summary>
    private static float Pointer()
    {
        return GameObject.Find(Wheel + "zhizhen").transform.localEulerAngles.z;
    }

    private static bool Shown(string path)
    {
        return GameObject.Find(path) != null;
    }

    private static void Draw(int onlySlot = -1)
    {
        // Runs only when a slot is given. That slot gets weight 1 and all others 0, so any roll
        // lands on it.
        for (int i = 0; onlySlot >= 0 && i < HeroLoader.xingYunPrizeIconList.Count; i++)
        {
            HeroLoader.xingYunPrizeIconList[i].gailv = i == onlySlot ? 1 : 0;
        }
        Game.Show(WindowID.WindowID_xingyunzhuanpan);
        Game.Click(Wheel + "luckdrawBtn");
        PlayerLoop.Run(20);
    }

    // the alert shows one at a time: read it and close it
    private static string Alert()
    {
        // The alert is dismissed after reading, so a later call finds the next one.
        string content = GameObject.Find("UI_Main/AlertBoxViewPop(Clone)/contentText").GetComponent<Text>().text;
        Game.Click("UI_Main/AlertBoxViewPop(Clone)/确定");
        return content;
    }

    [Fact]
    public void TheFreeDrawTurnsToThePrizeAddsItAndWaitsForTheNextTask()
    {
        Game.Start();
        // Seed 1 decides where the free draw lands. The pointer near -105 and the five of item
        // 3000005 below depend on it.
        Random.InitState(1);
        Game.Show(WindowID.WindowID_xingyunzhuanpan);
        string screen = Game.Screen();
        Assert.True(Shown("UI_Main/MoneyView(Clone)"));
        Assert.Contains("taskTips \"每日首次转盘抽奖免费\"", screen);
        Assert.Contains("luckDrawTimes \"5\"", screen);
        Assert.DoesNotContain("(gray)", screen);

        // The close, phone and draw clicks made during the spin must be ignored. The wheel stays
        // open, no number window opens and the board is not yet shown.
        Game.Click(Wheel + "luckdrawBtn");
        Game.Click(Wheel + "closeBtn");
        Game.Click(Wheel + "phoneBtn");
        Assert.True(Shown(Wheel + "luckdrawBtn"));
        Assert.False(Shown(Tel + "sureButton"));
        Assert.False(Shown(Board));

        PlayerLoop.Run(20);
        screen = Game.Screen();
        Assert.InRange(Pointer(), -106f, -104f);
        Assert.Equal(5, GameSession.GetItemCount(3000005));
        Assert.True(Shown(Board));
        Assert.Contains("UseItem_Icon_SBDF(Clone)", screen);
        Assert.Contains("countText \"x5\"", screen);
        Assert.Contains("taskTips \"" + Tasks[0] + "\"", screen);
        Assert.Contains("luckDrawTimes \"4\"", screen);
        // After the free draw, the next draw needs its task done, so the button and its text are
        // greyed and the text is blank.
        Assert.Contains("btnGray (gray)", screen);
        Assert.Contains("butTextGray \"\" (gray)", screen);

        // A click on the greyed button must neither count a draw nor add an item.
        Game.Click(Wheel + "luckdrawBtn");
        PlayerLoop.Run(20);
        Assert.Equal(1, GameSession.GetLuckDrawTimes());
        Assert.Equal(5, GameSession.GetItemCount(3000005));

        Game.Click(Wheel + "closeBtn");
        Assert.False(Shown(Wheel + "luckdrawBtn"));
        Assert.False(Shown("UI_Main/MoneyView(Clone)"));
    }

    [Theory]
    [InlineData(1, "luckDrawCondition_2", 2)]
    [InlineData(2, "luckDrawCondition_3", 1)]
    [InlineData(3, "luckDrawCondition_4", 1)]
    [InlineData(4, "luckDrawCondition_5", 1)]
    public void ALaterDrawOpensOnlyWhenItsTaskIsDone(int times, string condition, int need)
    {
        Game.Start();
        GameData data = XmlSaveGameData.gameData;
        data.luckDrawTimes = times;
        // The task counter is set by field name through reflection, first one short of its need so
        // the button stays grey, then to the need.
        typeof(GameData).GetField(condition).SetValue(data, need - 1);
        Game.Show(WindowID.WindowID_xingyunzhuanpan);
        string screen = Game.Screen();
        Assert.Contains("taskTips \"" + Tasks[times - 1] + "\"", screen);
        // Remaining draws are shown as 5 minus the draws made.
        Assert.Contains("luckDrawTimes \"" + (5 - times) + "\"", screen);
        Assert.Contains("btnGray (gray)", screen);
        Game.Click(Wheel + "closeBtn");

        typeof(GameData).GetField(condition).SetValue(data, need);
        Draw();
        Assert.Equal(times + 1, GameSession.GetLuckDrawTimes());
        screen = Game.Screen();
        Assert.Contains("taskTips \"" + Tasks[times] + "\"", screen);
        Assert.Contains("btnGray (gray)", screen);
    }

    [Fact]
    public void ARealWorldPrizeOutOfStockBecomesTwentyGems()
    {
        Game.Start();
        int gems = GameSession.GetItemCount(3000002);
        // Slot 1 holds real-world prize 1260003. With none in stock it is paid as 20 gems and the
        // pointer stops near -15.
        Draw(1);
        string screen = Game.Screen();
        Assert.Equal(gems + 20, GameSession.GetItemCount(3000002));
        Assert.Equal(0, GameSession.GetItemCount(1260003));
        Assert.Contains("TongYong_Diamand(Clone)", screen);
        Assert.Contains("countText \"x20\"", screen);
        Assert.InRange(Pointer(), -16f, -14f);
        Assert.False(Shown(Tel + "sureButton"));
    }

    [Fact]
    public void TheDrawWaitsForTheServerToConfirmARealWorldPrize()
    {
        Game.Start();
        int gems = GameSession.GetItemCount(3000002);
        // While LoginProxy holds its reply, the draw neither counts nor pays. After Answer, a
        // fresh click completes exactly one draw, paid in gems since there is no stock.
        LoginProxy.GetInstance().slow = true;
        Draw(1);
        Assert.Equal(0, GameSession.GetLuckDrawTimes());
        Assert.Equal(0, GameSession.GetItemCount(1260003));

        LoginProxy.GetInstance().Answer();
        Game.Click(Wheel + "luckdrawBtn");
        PlayerLoop.Run(20);
        Assert.Equal(1, GameSession.GetLuckDrawTimes());
        Assert.Equal(gems + 20, GameSession.GetItemCount(3000002));
        Assert.Equal(0, GameSession.GetItemCount(1260003));
    }

    [Fact]
    public void ARealWorldPrizeInStockShowsTheSavedNumber()
    {
        Game.Start();
        GameSession.TelNumber = "13812345678";
        // A stock of one is taken down to zero, the item is granted and the saved number is shown
        // on the board.
        LoginProxy.GetInstance().prizeStock[1260003] = 1;
        Draw(1);
        string screen = Game.Screen();
        Assert.Equal(0, LoginProxy.GetInstance().prizeStock[1260003]);
        Assert.Equal(1, GameSession.GetItemCount(1260003));
        Assert.Contains("1260003(Clone)", screen);
        Assert.Contains("tel \"您的兑奖手机号：13812345678\"", screen);
        Assert.False(Shown(Tel + "sureButton"));
    }

    [Fact]
    public void ARealWorldPrizeWithNoNumberAsksForOneWhoseUploadRefreshesTheBoard()
    {
        Game.Start();
        // With no saved number, winning prize 1260002 in slot 4 also opens the number window.
        LoginProxy.GetInstance().prizeStock[1260002] = 1;
        Draw(4);
        Assert.Contains("1260002(Clone)", Game.Screen());
        Assert.True(Shown(Tel + "sureButton"));

        // A valid number is uploaded, stored in GameSession.TelNumber and shown on the board
        // without reopening the wheel.
        PlayerLoop.Type(Tel + "inputField", "13812345678");
        Game.Click(Tel + "sureButton");
        Assert.Equal("上传成功", Alert());
        Assert.Equal("13812345678", GameSession.TelNumber);
        Assert.Equal("13812345678", UploadProxy.GetInstance().telephone);
        Assert.Contains("tel \"您的兑奖手机号：13812345678\"", Game.Screen());
    }

    [Fact]
    public void OnlyANewDayGivesTheFreeDrawBack()
    {
        Game.Start();
        XmlSaveGameData.gameData.luckDrawTimes = 1;
        // setup runs again on the same day and keeps the draw count. With luckDrawDay set to an
        // earlier day, it gives the free draw back.
        GameSession.setup();
        Assert.Equal(1, GameSession.GetLuckDrawTimes());

        XmlSaveGameData.gameData.luckDrawDay = 20000101;
        GameSession.setup();
        Game.Show(WindowID.WindowID_xingyunzhuanpan);
        string screen = Game.Screen();
        Assert.Contains("taskTips \"每日首次转盘抽奖免费\"", screen);
        Assert.DoesNotContain("(gray)", screen);
    }

    [Fact]
    public void AnEmptyOrMalformedNumberIsRefusedAndNotUploaded()
    {
        Game.Start();
        Game.Show(WindowID.WindowID_UpdateTel);
        // The empty input and both other inputs must each be refused with the format alert,
        // leaving nothing uploaded or saved.
        foreach (string number in new[] { "", "12812345678", "138123456789" })
        {
            PlayerLoop.Type(Tel + "inputField", number);
            Game.Click(Tel + "sureButton");
            Assert.Equal("格式错误，请重新输入", Alert());
        }
        Assert.Null(UploadProxy.GetInstance().telephone);
        Assert.Null(GameSession.TelNumber);
    }

    [Fact]
    public void TheSavedNumberIsFilledInAndNotUploadedAgain()
    {
        Game.Start();
        // A saved number is filled into the input, and submitting it again gives an alert instead
        // of a second upload.
        GameSession.TelNumber = "13812345678";
        Game.Show(WindowID.WindowID_UpdateTel);
        Assert.Contains("inputField [13812345678]", Game.Screen());
        Game.Click(Tel + "sureButton");
        Assert.Equal("该号已保存，请勿重复提交", Alert());
        Assert.Null(UploadProxy.GetInstance().telephone);
    }

    [Fact]
    public void AFailedUploadSaysSoAndSavesNothing()
    {
        Game.Start();
        // An unreachable upload gives the network alert and leaves TelNumber null.
        UploadProxy.GetInstance().reachable = false;
        Game.Show(WindowID.WindowID_UpdateTel);
        PlayerLoop.Type(Tel + "inputField", "13812345678");
        Game.Click(Tel + "sureButton");
        Assert.Equal("上传失败，请检查网络", Alert());
        Assert.Null(GameSession.TelNumber);
    }
}
