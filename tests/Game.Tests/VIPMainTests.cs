/*
 * Checks the VIP main window: progress text toward the next level, the gift page buy button, and
 * paging between levels. Open restarts the scene with optional seed lines, opens the window and
 * returns its controller.
 */
using UnityEngine;
using Xunit;

public class VIPMainTests
{
    static VIPMainController Open(params string[] seedLines)
    {
        Scene.Start(seedLines);
        Scene.logic.OnVIPMainWindow();
        return Scene.Controller<VIPMainController>(MainUILogic.ChildIndex.VIPMainController);
    }

    [Fact]
    public void ProgressShowsBelowTheTopLevelOnly()
    {
        VIPMainController vip = Open();
        // The seeded 60 against the 500 Cash of Tab_Vip row 2 leaves 440 to the next level.
        Assert.Equal("充值进度:60/500元宝", vip.vipProgress.text);
        Assert.Contains("440元宝", vip.nextLev.text);
        Assert.Equal("vip2", vip.spriteNextLev.spriteName);
        Assert.True(vip.nextLevGo.activeSelf);

        // At level 5 the progress text is blank and the next-level group is hidden.
        vip = Open("vipLev 5", "rubyNum 6000");
        Assert.Equal("", vip.vipProgress.text);
        Assert.False(vip.nextLevGo.activeSelf);
        Assert.True(vip.spriteLoad.activeSelf);
        Assert.Equal("vip5", vip.nowLev.spriteName);

        // The popup is found under the MainUILogic object and activated directly to check that its
        // controller is enabled when shown.
        GameObject popup = GameObject.Find("MainUILogic").transform.FindChild("GetNewVIPLev").gameObject;
        popup.SetActive(true);
        Assert.True(popup.GetComponent<GetNewVIPLevController>().enabled);
    }

    [Fact]
    public void BuyButtonFollowsTheGiftFlagBit()
    {
        // Flag 2 marks the VIP 2 gift as bought: Buy is enabled on the opening page and disabled
        // after paging to VIP 2.
        VIPMainController vip = Open("vipGiftFlag 2");
        Assert.True(Program.GiftPage(vip.gameObject).GetBuyBtn().isEnabled);
        vip.SendMessage("Next");
        Assert.False(Program.GiftPage(vip.gameObject).GetBuyBtn().isEnabled);
        Assert.Equal("vip2", Program.GiftPage(vip.gameObject).vipLev.spriteName);
        Assert.Equal(1, vip.gridVIP.transform.childCount);
    }

    [Fact]
    public void PagingHidesTheArrowThatWouldLeaveTheLevels()
    {
        VIPMainController vip = Open();
        Assert.False(vip.lastBtn.activeSelf);
        Assert.True(vip.nextBtn.activeSelf);
        // Last on the first level leaves the page at VIP 1. Five Next calls stop at VIP 5, where
        // the two arrows swap visibility.
        vip.SendMessage("Last");
        Assert.Equal("vip1", Program.GiftPage(vip.gameObject).vipLev.spriteName);
        for (int i = 0; i < 5; i++) vip.SendMessage("Next");
        Assert.Equal("vip5", Program.GiftPage(vip.gameObject).vipLev.spriteName);
        Assert.True(vip.lastBtn.activeSelf);
        Assert.False(vip.nextBtn.activeSelf);

        vip.SendMessage("ToPurchase");
        Assert.True(Scene.Window(MainUILogic.ChildIndex.PurchaseWindow).activeSelf);
    }
}
