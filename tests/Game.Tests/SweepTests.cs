/*
 * Exercises the sweep flow. PVESaoDangTip chooses how many runs to do and checks bag space and
 * power before sending. PVESaoDangJieSuanBox then shows the result, with reward cards grouped by
 * template. Tests click through the UI with Scene.Click and read results from labels, sprites and
 * Obj_MyselfPlayer, using Scene.Start seed lines to override starting values such as power or bag
 * capacity.
 */
using Games.CharacterLogic;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SweepTests
{
    [Fact]
    public void ResultBoxCountsRewardCardsPerTemplateInOrder()
    {
        Scene.Start();
        PVESaoDangTip tip = Program.OpenSweepTip();
        // Two clicks raise the run count from 1 to 3 before confirming.
        Scene.Click(tip.AddTimeBtn);
        Scene.Click(tip.AddTimeBtn);
        Scene.Click(tip.OkBtn);

        // Three runs drop 103, 101, 103. The box counts 103 twice and lists it first because it
        // appeared first, and the third slot stays hidden.
        Assert.Equal(new[] { 103, 101, 103 }, Obj_MyselfPlayer.GetMe().cardTempleIDList);
        PVESaoDangJieSuanBox box = GameObject.Find("PVESaoDangJieSuanBox").GetComponent<PVESaoDangJieSuanBox>();
        Assert.Equal("2", box.rewardCardObj[0].transform.FindChild("number").GetComponent<UILabel>().text);
        Assert.Equal("head_zhangfei", box.rewardCardObj[0].transform.FindChild("Sprite-Icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("1", box.rewardCardObj[1].transform.FindChild("number").GetComponent<UILabel>().text);
        Assert.Equal("head_liubei", box.rewardCardObj[1].transform.FindChild("Sprite-Icon").GetComponent<UISprite>().spriteName);
        Assert.False(box.rewardCardObj[2].activeSelf);
        Assert.Equal("180", box.jingyanLabel.text);
        Assert.Equal("1", box.muLabel.text);
        Assert.Equal("0", box.jinLabel.text);
        // Power falls from the seeded 40 by 6 per run, so three runs leave 40 - 18 = 22.
        Assert.Equal("22", Scene.top.powerLabel.text);
        Assert.Null(GameObject.Find("PVESaoDangTip"));

        Scene.Click(box.OkBtn);
        Assert.Null(GameObject.Find("PVESaoDangJieSuanBox"));
    }

    [Fact]
    public void AddStopsWhereTheNextRunCostsMorePowerThanThePlayerHas()
    {
        // With power 20 and 6 per run, three runs cost 18 but a fourth would cost 24, so Add is
        // disabled at 3.
        Scene.Start("power 20");
        PVESaoDangTip tip = Program.OpenSweepTip();
        Scene.Click(tip.AddTimeBtn);
        Assert.True(tip.AddTimeBtn.GetComponent<UIImageButton>().isEnabled);
        Scene.Click(tip.AddTimeBtn);
        Assert.Equal("3", tip.saoDangTimeLabel.text);
        Assert.False(tip.AddTimeBtn.GetComponent<UIImageButton>().isEnabled);
        // Minus stops at one run and then disables itself.
        Scene.Click(tip.minusTimeBtn);
        Scene.Click(tip.minusTimeBtn);
        Assert.Equal("1", tip.saoDangTimeLabel.text);
        Assert.False(tip.minusTimeBtn.GetComponent<UIImageButton>().isEnabled);
    }

    [Fact]
    public void ResultBoxFillsEightSlotsAndSkipsIdsBelowOne()
    {
        Scene.Start();
        // Ids 0 and -1 are skipped. 101 appears twice, so it takes the first slot with count 2.
        // The ids 101 and 1 to 8 make nine distinct templates, more than eight slots, so the last
        // slot is filled.
        Obj_MyselfPlayer.GetMe().cardTempleIDList = new List<int> { 0, -1, 0, 101, 1, 2, 3, 4, 5, 6, 7, 8, 101 };
        BoxManager.SaoDangResultRecall(true);
        PVESaoDangJieSuanBox box = GameObject.Find("PVESaoDangJieSuanBox").GetComponent<PVESaoDangJieSuanBox>();
        Assert.Equal("2", box.rewardCardObj[0].transform.FindChild("number").GetComponent<UILabel>().text);
        Assert.Equal("head_liubei", box.rewardCardObj[0].transform.FindChild("Sprite-Icon").GetComponent<UISprite>().spriteName);
        Assert.True(box.rewardCardObj[7].activeSelf);
    }

    [Fact]
    public void FullBagSendsNothing()
    {
        // Capacity 6 equals the six seeded cards, so the bag is full.
        Scene.Start("bagCapacity 6");
        PVESaoDangTip tip = Program.OpenSweepTip();
        Scene.Click(tip.OkBtn);
        Assert.Equal(LanguageManger.GetWords(74), BoxManager.buttonYes.transform.parent.FindChild("Content").GetComponent<UILabel>().text);
        Assert.NotNull(GameObject.Find("PVESaoDangTip"));
        Assert.Null(GameObject.Find("PVESaoDangJieSuanBox"));
        // Refetching user data shows power and card count unchanged, so no sweep was sent.
        card.net.NetworkSender.Instance().RequestUserData(ok => Assert.True(ok));
        Assert.Equal(40, Obj_MyselfPlayer.GetMe().power);
        Assert.Equal(6, Obj_MyselfPlayer.GetMe().cardBagList.Count);
        Scene.Click(tip.CannelBtn);
    }
}
