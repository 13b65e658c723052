/*
 * Checks the VIP shop: choosing an item, keeping the count between one and the day's remaining
 * limit, the tiered total price, and refusal messages shown instead of a purchase. Open seeds the
 * scene and switches the main UI to the shop window. BoxText reads the content label of the
 * message box that BoxManager.buttonYes belongs to.
 */
using Games.CharacterLogic;
using JaldeLio.Table;
using UnityEngine;
using Xunit;

public class VIPShopTests
{
    static VIPShopController Open(params string[] seedLines)
    {
        Scene.Start(seedLines);
        Scene.logic.SwitchWindow(MainUILogic.ChildIndex.VIPShopController);
        return Scene.Controller<VIPShopController>(MainUILogic.ChildIndex.VIPShopController);
    }

    static string BoxText
    {
        get { return BoxManager.buttonYes.transform.parent.FindChild("Content").GetComponent<UILabel>().text; }
    }

    [Fact]
    public void TotalPriceSumsTheTiersAfterThoseBought()
    {
        VIPShopController shop = Open();
        Program.ChooseShopItem(1);
        shop.SendMessage("PlusCount");
        shop.SendMessage("PlusCount");
        Assert.Equal("3次", shop.labelCount.text);
        // Two are already bought, so three more cost the tiers for purchases 3, 4 and 5: 30 + 40 +
        // 50 = 120.
        int expected = TableManager.GetVpriceByID(3).CoinPrice + TableManager.GetVpriceByID(4).CoinPrice + TableManager.GetVpriceByID(5).CoinPrice;
        Assert.Equal(expected.ToString(), shop.labelPrice.text);

        shop.SendMessage("BuyItem");
        Assert.Equal(string.Format(LanguageManger.GetWords(258), 30000), BoxText);
        Assert.Equal(5, Obj_MyselfPlayer.GetMe().vipMoneyCount);
        Assert.Equal(500 - expected, Obj_MyselfPlayer.GetMe().dollar);
        // CoinTimes 10 minus the 5 now bought leaves 5 for today.
        Assert.Equal("今日剩余次数:5", shop.grid.transform.FindChild("1/BuyCount").GetComponent<UILabel>().text);
        Assert.False(shop.selectCountGo.activeSelf);
    }

    [Fact]
    public void CountStaysWithinOneAndTheLimit()
    {
        VIPShopController shop = Open();
        Program.ChooseShopItem(1);
        // At a count of 1, both decrease buttons start disabled.
        Assert.False(shop.buttons[0].isEnabled);
        Assert.False(shop.buttons[1].isEnabled);
        shop.SendMessage("DecCount");
        Assert.Equal("1次", shop.labelCount.text);
        // Plus ten clamps to 8, the 10 daily buys minus the 2 already made, and both increase
        // buttons are then disabled.
        shop.SendMessage("PlusTenCount");
        Assert.Equal("8次", shop.labelCount.text);
        Assert.False(shop.buttons[2].isEnabled);
        Assert.False(shop.buttons[3].isEnabled);
        shop.SendMessage("PlusCount");
        Assert.Equal("8次", shop.labelCount.text);
        shop.SendMessage("DecTenCount");
        Assert.Equal("1次", shop.labelCount.text);
    }

    [Fact]
    public void RefusalsShowTheirMessageAndSendNothing()
    {
        // Seeds a full bag and power 460, so items 0 and 2 are refused, and eight of item 1 are
        // refused too; dollars stay at 500 throughout.
        VIPShopController shop = Open("bagCapacity 6", "power 460");
        Program.ChooseShopItem(0);
        shop.SendMessage("BuyItem");
        Assert.Equal(LanguageManger.GetWords(74), BoxText);
        Program.ChooseShopItem(2);
        shop.SendMessage("BuyItem");
        Assert.Equal(LanguageManger.GetWords(2), BoxText);
        Program.ChooseShopItem(1);
        shop.SendMessage("PlusTenCount");
        shop.SendMessage("BuyItem");
        Assert.Equal(LanguageManger.GetWords(73), BoxText);
        Assert.True(shop.selectCountGo.activeSelf);
        Assert.Equal(500, Obj_MyselfPlayer.GetMe().dollar);

        // Yes on the last refusal opens the purchase window.
        Scene.Click(BoxManager.buttonYes);
        Assert.True(Scene.Window(MainUILogic.ChildIndex.PurchaseWindow).activeSelf);
        // The server's counts are unchanged.
        card.net.NetworkSender.Instance().RequestVIPShopInfo(ok => Assert.True(ok));
        Assert.Equal(0, Obj_MyselfPlayer.GetMe().vipExpCount);
        Assert.Equal(2, Obj_MyselfPlayer.GetMe().vipMoneyCount);
        Assert.Equal(0, Obj_MyselfPlayer.GetMe().vipPowerCount);
    }
}
