/*
 * Tests moyun.PlayerSession's floating score popups, its play action and its two event triggers
 * after Game.Start. DoTiaoZi shows a popup for a few fixed scores, each drawn from its own pool
 * under the TiaoZi object. The pool grows to a cap and is then reused, and popups vanish after
 * about a second. Screen text is matched line by line to count visible popups.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RunnerTests
{
    private static moyun.PlayerSession Runner
    {
        get { return moyun.PlayerSession.GetInstance(); }
    }

    /// <summary>
    /// Counts screen lines that are exactly this score's label, so other scores' popups are not
    /// counted.
    /// </summary>
    private static int Shown(int score)
    {
        return Game.Screen().Split('\n').Count(l => l.Trim() == "scoreText \"" + score + "\"");
    }

    [Fact]
    public void EachScoreHasAPoolThatGrowsToItsCapAndIsReused()
    {
        Game.Start();
        // Pairs of score and pool cap. The loop fires cap + 1 times, so the last call must reuse a
        // popup rather than add one, leaving exactly cap shown.
        var caps = new[] { (10, 10), (100, 5), (1000, 5), (2000, 5), (5000, 5) };
        foreach (var (score, cap) in caps)
        {
            for (int n = 0; n <= cap; n++)
            {
                Runner.DoTiaoZi(score);
                PlayerLoop.Frame();
            }
            Assert.True(GameObject.Find("TiaoZi/tiaozi" + score).activeSelf);
            Assert.Equal(cap, Shown(score));
        }
        Transform pools = GameObject.Find("TiaoZi").transform;
        // After every pool has been filled and overfilled, the child count is 10 + 4 × 5 = 30, and
        // it must still be 30 after reuse below.
        Assert.Equal(10 + 4 * 5, pools.childCount);

        // A little over one second of frames hides every popup.
        PlayerLoop.Run(1.1f);
        Assert.DoesNotContain("scoreText", Game.Screen());
        foreach (var (score, cap) in caps)
        {
            Runner.DoTiaoZi(score);
            PlayerLoop.Frame();
            Assert.Equal(1, Shown(score));
            // The indentation shows the reused popup's label nested under its score's pool object.
            Assert.Contains("  tiaozi" + score + "\n    scoreText \"" + score + "\"", Game.Screen());
        }
        Assert.Equal(10 + 4 * 5, pools.childCount);
    }

    [Fact]
    public void AnyOtherScoreShowsNothing()
    {
        Game.Start();
        string screen = Game.Screen();
        // Scores outside the five pooled ones must leave the screen text unchanged.
        foreach (int score in new[] { 0, 7, 50, 500, 10000 })
        {
            Runner.DoTiaoZi(score);
        }
        PlayerLoop.Frame();
        Assert.Equal(screen, Game.Screen());
    }

    [Fact]
    public void PlayShowsTheInGameMenu()
    {
        Game.Start();
        Runner.DoPlayGame();
        PlayerLoop.Frame();
        Assert.Same(GameObject.Find("UI_Main").transform, GameObject.Find("UI_Main/GameMain_S(Clone)").transform.parent);
        Assert.True(UIPopManager.showWindows.ContainsKey(WindowID.WindowID_GameMainMenu));
    }

    [Fact]
    public void TheCountdownAndTheItemGroupReachOnlyTheirOwnListeners()
    {
        Game.Start();
        int countdown = 0, countdown2 = 0, items = 0;
        System.Action second = () => countdown2++;
        // Two listeners on the same event both run. Removing one leaves the other, and the item
        // group event reaches only its own listener.
        GlobalEvent.AddEventListener(ResumeTimeViewController.ResumeTimeViewEnum.ResumeTimeViewEnumShow, () => countdown++);
        GlobalEvent.AddEventListener(ResumeTimeViewController.ResumeTimeViewEnum.ResumeTimeViewEnumShow, second);
        GlobalEvent.AddEventListener(ItemPowerUpViewController.ItemPowerUpViewEnum.ItemPowerUpViewShow, () => items++);

        Runner.DoCountDown();
        Assert.Equal((1, 1, 0), (countdown, countdown2, items));
        Runner.DoUseItemGroup();
        Assert.Equal((1, 1, 1), (countdown, countdown2, items));

        GlobalEvent.RemoveEventListener(ResumeTimeViewController.ResumeTimeViewEnum.ResumeTimeViewEnumShow, second);
        Runner.DoCountDown();
        Assert.Equal((2, 1, 1), (countdown, countdown2, items));
    }
}
