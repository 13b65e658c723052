/*
 * Checks how replies from the test server update Obj_MyselfPlayer and how request callbacks report
 * success or failure. The seeded player data is the baseline for every expected value.
 */
using System.Collections.Generic;
using card.net;
using Games.CharacterLogic;
using Games.LogicObject;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetworkTests
{
    [Fact]
    public void UserDataFillsThePlayerAndItsCards()
    {
        Scene.Start();
        Obj_MyselfPlayer me = Obj_MyselfPlayer.GetMe();
        Assert.Equal(12000, me.money);
        Assert.Equal(500, me.dollar);
        Assert.Equal(12, me.bagMax);
        Assert.Equal(1, me.vipLev);
        Assert.Equal(6, me.cardBagList.Count);
        Assert.Equal(60, FengShuiData.Instance().SuipianInfor[3]);
        UserCardItem card = me.GetUserCardByGUID(3);
        // Tab_Card 102 at level 12: hp 1200 + 60 * 11 = 1860, surpass row 1 adds 10 percent.
        Assert.Equal(1860, card.GetHpBase());
        Assert.Equal(1860 + 186, card.GetHp());
        // 250 + 12 * 11 = 382 base attack, and the extra 38 is 10 percent of 382 with the fraction
        // dropped.
        Assert.Equal(250 + 12 * 11 + 38, card.GetAttack());
        Assert.Equal(6, me.missionList[0].tblCopyDetail.CostValue);
    }

    [Fact]
    public void VipShopBuyUpdatesTheBoughtCount()
    {
        Scene.Start();
        List<bool> results = new List<bool>();
        // The player starts with 2 bought, so buying 3 of item 1 charges the tiers for purchases
        // 3, 4 and 5 (30 + 40 + 50 dollars) and adds 30000 money. The callback receives true.
        NetworkSender.Instance().RequestBuyVIPShopItem(1, results.Add, 3);
        Assert.Equal(new[] { true }, results);
        Assert.Equal(5, Obj_MyselfPlayer.GetMe().vipMoneyCount);
        Assert.Equal(12000 + 30000, Obj_MyselfPlayer.GetMe().money);
        Assert.Equal(500 - 30 - 40 - 50, Obj_MyselfPlayer.GetMe().dollar);

        // Six more exceeds what is left for the day, so the callback receives false and the bought
        // count stays at 5.
        NetworkSender.Instance().RequestBuyVIPShopItem(1, results.Add, 6);
        Assert.Equal(new[] { true, false }, results);
        Assert.Equal(5, Obj_MyselfPlayer.GetMe().vipMoneyCount);
    }

    [Fact]
    public void NoServerCallsBackFalse()
    {
        Scene.Start();
        // With the server stopped, the callback is still called exactly once, with false.
        Scene.server.Stop();
        List<bool> results = new List<bool>();
        NetworkSender.Instance().RequestVIPInfo(results.Add);
        Assert.Equal(new[] { false }, results);
    }
}
