/*
 * Drives main UI window switching and the world boss rank row in a freshly started scene. The
 * tests check which child windows are active afterwards and what MainUILogic.GetLastWindow reports
 * as the window to go back to. Each test calls Scene.Start first, so no window state carries over
 * from an earlier test.
 */
using UnityEngine;
using zendara.message;
using Xunit;

public class MainUITests
{
    [Fact]
    public void HelpButtonOpensTheHeroInfoWindow()
    {
        Scene.Start();
        // The message is sent by name to the help object, and the test expects the main UI to be
        // recorded as the last window.
        Scene.help.SendMessage("OnHeroInfoWindow");
        Assert.True(Scene.Window(MainUILogic.ChildIndex.HeroInfoWindow).activeSelf);
        Assert.False(Scene.Window(MainUILogic.ChildIndex.MainUI).activeSelf);
        Assert.Equal(MainUILogic.ChildIndex.MainUI, MainUILogic.GetLastWindow());
    }

    [Fact]
    public void InstructionShowsItsTextAndReturnsToTheSurpassWindow()
    {
        Scene.Start();
        // The surpass window is opened first because its instruction button is reached from it.
        Scene.logic.OnCardSurpassController();
        Scene.Window(MainUILogic.ChildIndex.CardSurpassController).SendMessage("OnInstructionWindow");
        GameObject instruction = Scene.Window(MainUILogic.ChildIndex.CardSurpassInstructionController);
        Assert.Equal(LanguageManger.GetWords(100204), instruction.GetComponent<CardSurpassInstructionController>().instructionLabel.text);
        Assert.False(Scene.Window(MainUILogic.ChildIndex.CardSurpassController).activeSelf);

        instruction.SendMessage("ReturnToCardSurpassWindow");
        Assert.True(Scene.Window(MainUILogic.ChildIndex.CardSurpassController).activeSelf);
        Assert.False(instruction.activeSelf);
        // After returning, the last window recorded is the instruction window itself, not the main
        // UI that opened the surpass window.
        Assert.Equal(MainUILogic.ChildIndex.CardSurpassInstructionController, MainUILogic.GetLastWindow());
    }

    [Fact]
    public void RankRowShowsAnArrowForTheTopThreeOnly()
    {
        Scene.Start();
        GameObject row = ResourceManager.Instance.loadWidget("WorldBossRankItem");
        UIWorldBossRankItemView view = row.GetComponent<UIWorldBossRankItemView>();
        string[] arrows = { "金箭头", "银箭头", "铜箭头" };
        // Ranks 1 to 3 pick the arrow sprite at index rank - 1, and rank 4 checks that the arrow
        // object is hidden past the top three.
        for (int rank = 1; rank <= 4; rank++)
        {
            WorldBossDamageRankInfo info = new WorldBossDamageRankInfo();
            info.Rank = rank;
            info.Name = "p" + rank;
            // 9000000000 is above int.MaxValue, so the damage label is expected to show the full
            // long value.
            info.TotalDamage = 9000000000L;
            view.InitItem(new WorldBossDamageRankInfoClass(info));
            Assert.Equal(rank <= 3, view.topPrompt.gameObject.activeSelf);
            if (rank <= 3) Assert.Equal(arrows[rank - 1], view.topPrompt.spriteName);
            Assert.Equal(rank.ToString(), view.rank.text);
            Assert.Equal("9000000000", view.damage.text);
        }
    }
}
