/*
 * Drives the game's screens without the engine, the way NGUI clicks would, and prints what each
 * screen shows. Main builds the first scene with Scene.Start and then runs each screen routine in
 * a fixed order. Each routine opens windows through Scene.logic, fires their handlers by name with
 * SendMessage or Scene.Click, and prints widgets with Scene.Print. Later routines call Scene.Start
 * again with seed lines, which replaces the server, the player's data and every window. Any
 * GameObject held from before such a call belongs to the old tree and must be fetched again.
 * BoxManager.buttonYes always points at the most recently shown message box.
 */
using System;
using Games.CharacterLogic;
using UnityEngine;
using zendara.message;

/// <summary>
/// The start: does the engine's part, then opens each screen and presses its buttons the way NGUI
/// would, printing what every screen shows.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // This must run first, because every later step reads Scene.logic, Scene.top and the
        // player data that the server sends during Start.
        Scene.Start();
        Console.WriteLine("Game server stand-in at " + Scene.server.Url);
        // GetMe returns the one shared player object, so these values are whatever the server sent
        // during Start.
        Obj_MyselfPlayer me = Obj_MyselfPlayer.GetMe();
        Console.WriteLine("Player: money " + me.money + ", dollar " + me.dollar + ", power " + me.power + ", VIP " + me.vipLev + ", " + me.cardBagList.Count + " cards");

        HelpScreen();
        InstructionScreen();
        RankRows();
        SurpassScreen();
        VIPMainScreen();
        VIPShopScreen();
        SweepScreen();
        // Each Scene.Start stops the server before it, so only the last one is still running here.
        Scene.server.Stop();
    }

    static void HelpScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# Help screen: its button opens the hero info window");
        // SendMessage calls the method of that name on the object's components, just as the help
        // button's own message would.
        Scene.help.SendMessage("OnHeroInfoWindow");
        Console.WriteLine("  hero info window shown: " + Scene.Window(MainUILogic.ChildIndex.HeroInfoWindow).activeSelf);
        // Most routines end with this call, so the next routine starts from the same window state.
        Scene.logic.ReturnToMainUI();
    }

    static void InstructionScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# Surpass instruction screen");
        Scene.logic.OnCardSurpassController();
        // The instruction window is reached only through the surpass window's handler, so the
        // surpass window is opened first on the line before.
        Scene.Window(MainUILogic.ChildIndex.CardSurpassController).SendMessage("OnInstructionWindow");
        Scene.Print("instruction", Scene.Window(MainUILogic.ChildIndex.CardSurpassInstructionController));
        Scene.Window(MainUILogic.ChildIndex.CardSurpassInstructionController).SendMessage("ReturnToCardSurpassWindow");
        // GetLastWindow shows which window the return went back to.
        Console.WriteLine("  return: surpass window shown " + Scene.Window(MainUILogic.ChildIndex.CardSurpassController).activeSelf + ", last window " + MainUILogic.GetLastWindow());
        Scene.logic.ReturnToMainUI();
    }

    static void RankRows()
    {
        Console.WriteLine();
        Console.WriteLine("# World boss rank rows");
        // With ranks 2 and 7, TotalDamage is 100000 / 2 = 50000 and 100000 / 7 = 14285 after
        // integer division.
        foreach (int rank in new[] { 2, 7 })
        {
            WorldBossDamageRankInfo info = new WorldBossDamageRankInfo();
            info.Rank = rank;
            info.Name = "玩家" + rank;
            info.TotalDamage = 100000 / rank;
            // loadWidget makes the row from the WorldBossRankItem prefab registered in
            // Scene.BuildPrefabs. Each row is destroyed after printing, so only one exists at a
            // time.
            GameObject row = ResourceManager.Instance.loadWidget("WorldBossRankItem");
            row.GetComponent<UIWorldBossRankItemView>().InitItem(new WorldBossDamageRankInfoClass(info));
            Scene.Print("rank row " + rank, row);
            UnityEngine.Object.Destroy(row);
        }
    }

    /// <summary>
    /// The window is looked up again on each read, so after a Scene.Start it gives the rebuilt
    /// window, not the destroyed one.
    /// </summary>
    static GameObject SurpassWindow
    {
        get { return Scene.Window(MainUILogic.ChildIndex.CardSurpassController); }
    }

    /// <summary>
    /// Opens the picker from the surpass screen and picks the card with that id.
    /// </summary>
    public static void Pick(string slotHandler, long cardID)
    {
        // The handler opens the picker. The pick is then a click on the grid child named by the
        // card id, so the picker must have made a row with exactly that name; otherwise FindChild
        // finds nothing and the .gameObject access fails.
        SurpassWindow.SendMessage(slotHandler);
        Scene.Click(Scene.Window(MainUILogic.ChildIndex.SelectHeroController).transform.FindChild("Grid/" + cardID).gameObject);
    }

    /// <summary>
    /// Presses surpass, confirms in the box, then runs frames until the animation has ended.
    /// </summary>
    public static void Surpass()
    {
        // The press shows the confirm box, which sets BoxManager.buttonYes. The parent of that
        // button is the whole box.
        SurpassWindow.SendMessage("OnSurpassBtnPress");
        Scene.Print("confirm box", BoxManager.buttonYes.transform.parent.gameObject);
        Scene.Click(BoxManager.buttonYes);
        MonoBehaviour.RunFrame();
        MonoBehaviour.RunFrame();
    }

    static void SurpassScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# Hero surpass screen");
        Scene.logic.OnCardSurpassController();
        Scene.Print("no hero", SurpassWindow);
        // The card ids name rows in the bag loaded from player.txt. The hero goes in first, then
        // the material.
        Pick("OnSelectHero", 1);
        Scene.Print("hero 1 (level 0) picked", SurpassWindow);
        Pick("OnSelectMaterial", 2);
        Scene.Print("material 2 picked", SurpassWindow);
        Surpass();
        Scene.Print("after the surpass", SurpassWindow);
        // The coin cost shows up in the top bar label, not in the surpass window.
        Console.WriteLine("  top bar: coins " + Scene.top.moneyLabel.text);
        Pick("OnSelectHero", 4);
        Scene.Print("hero 4 (level 3) picked", SurpassWindow);
        // Hero 3 replaces hero 4 before material 6 is picked.
        Pick("OnSelectHero", 3);
        Pick("OnSelectMaterial", 6);
        Scene.Print("hero 3 (level 1) with material 6, coins short", SurpassWindow);
        // OnTopLeftBtn is the back button. Its effect is checked through the MainUI window's
        // activeSelf.
        SurpassWindow.SendMessage("OnTopLeftBtn");
        Console.WriteLine("  back: main UI shown " + Scene.Window(MainUILogic.ChildIndex.MainUI).activeSelf);
    }

    public static UIVIPMainItemView GiftPage(GameObject vip)
    {
        // FindChild gives the first child named VIPMainItem under the grid, so only that page's
        // buttons are printed and clicked.
        return vip.transform.FindChild("Show/Panel/Grid/VIPMainItem").GetComponent<UIVIPMainItemView>();
    }

    static void VIPMainScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# VIP main screen (VIP 1)");
        // Taking the window before OnVIPMainWindow is fine, because the object stays the same
        // until the next Scene.Start.
        GameObject vip = Scene.Window(MainUILogic.ChildIndex.VIPMainController);
        Scene.logic.OnVIPMainWindow();
        Scene.Print("VIP 1, own page", vip);
        Scene.Click(GiftPage(vip).GetDetailBtn());
        Scene.Print("gift detail button", BoxManager.buttonYes.transform.parent.gameObject);
        Scene.Click(BoxManager.buttonYes);
        // Two Next presses and then one Last leave the view one page past where it started, unless
        // a press is refused at an end.
        vip.SendMessage("Next");
        vip.SendMessage("Next");
        Scene.Print("next twice", vip);
        vip.SendMessage("Last");
        Scene.Print("last once", vip);
        vip.SendMessage("ToPurchase");
        Console.WriteLine("  ToPurchase: purchase window shown " + Scene.Window(MainUILogic.ChildIndex.PurchaseWindow).activeSelf);
        Scene.logic.OnVIPMainWindow();
        vip.SendMessage("OnTopLeftBtn");
        Console.WriteLine("  back: main UI shown " + Scene.Window(MainUILogic.ChildIndex.MainUI).activeSelf);

        // The popup lives directly under the MainUILogic root. It is turned on and then off again,
        // so it is left hidden, as Build left it.
        GameObject newVip = GameObject.Find("MainUILogic").transform.FindChild("GetNewVIPLev").gameObject;
        newVip.SetActive(true);
        Console.WriteLine("  new VIP level popup shown for VIP " + Obj_MyselfPlayer.GetMe().vipLev);
        newVip.SetActive(false);

        Console.WriteLine();
        Console.WriteLine("# VIP main screen (a VIP 5 player whose level-5 gift is taken)");
        // The new seed lines are read after player.txt's, so these three values win. The whole
        // scene is rebuilt.
        Scene.Start("vipLev 5", "rubyNum 6000", "vipGiftFlag 16");
        // The old window object went with the old root, so the window is fetched again.
        vip = Scene.Window(MainUILogic.ChildIndex.VIPMainController);
        Scene.logic.OnVIPMainWindow();
        Scene.Print("VIP 5, own page", vip);
        vip.SendMessage("Last");
        Scene.Print("last once", vip);
        // GetBuyBtn returns a component, so its gameObject is what Scene.Click needs.
        Scene.Click(GiftPage(vip).GetBuyBtn().gameObject);
        Scene.Print("gift buy button", BoxManager.buttonYes.transform.parent.gameObject);
        Scene.Click(BoxManager.buttonYes);
        Scene.logic.ReturnToMainUI();
    }

    /// <summary>
    /// Opens the VIP shop window and presses the buy button of the row of that item type.
    /// </summary>
    public static GameObject ChooseShopItem(int type)
    {
        // Shop rows are named by item type under Grid. A missing type makes FindChild find
        // nothing, and the call fails.
        GameObject shop = Scene.Window(MainUILogic.ChildIndex.VIPShopController);
        Scene.Click(shop.transform.FindChild("Grid/" + type).GetComponent<UIVipShopItemView>().GetBuyBtn().gameObject);
        return shop;
    }

    static void PrintBox(string title)
    {
        Scene.Print(title, BoxManager.buttonYes.transform.parent.gameObject);
    }

    static void VIPShopScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# VIP shop (VIP 1, 2 coin buys done today)");
        Scene.Start();
        Scene.logic.SwitchWindow(MainUILogic.ChildIndex.VIPShopController);
        GameObject shop = Scene.Window(MainUILogic.ChildIndex.VIPShopController);
        Scene.Print("rows", shop);
        ChooseShopItem(1);
        Scene.Print("coins chosen", shop.transform.FindChild("SelectCount").gameObject);
        // The presses go +1, +10, −10, +1, a net change of two from the count first shown, unless
        // a limit stops one of them.
        foreach (string press in new[] { "PlusCount", "PlusTenCount", "DecTenCount", "PlusCount" })
        {
            shop.SendMessage(press);
            Scene.Print(press, shop.transform.FindChild("SelectCount").gameObject);
        }
        // BuyItem opens a box, and the Yes click after the print closes it.
        shop.SendMessage("BuyItem");
        PrintBox("bought");
        Scene.Click(BoxManager.buttonYes);
        Scene.Print("rows after the buy", shop);
        Console.WriteLine("  top bar: coins " + Scene.top.moneyLabel.text + ", dollars " + Scene.top.dollarLabel.text);

        Console.WriteLine();
        Console.WriteLine("# VIP shop refusals (a full card bag, stamina 460)");
        // The bag capacity of 6 is meant to match the six cards in player.txt, so the bag is full.
        // A stamina of 460 sets up the refusal printed as "stamina over 500".
        Scene.Start("bagCapacity 6", "power 460");
        Scene.logic.SwitchWindow(MainUILogic.ChildIndex.VIPShopController);
        shop = ChooseShopItem(0);
        shop.SendMessage("BuyItem");
        PrintBox("EXP with a full bag");
        ChooseShopItem(2).SendMessage("BuyItem");
        PrintBox("stamina over 500");
        // ChooseShopItem returns the shop window, so the press goes straight to it after the coin
        // row is chosen.
        ChooseShopItem(1).SendMessage("PlusTenCount");
        shop.SendMessage("BuyItem");
        // labelPrice is read after PlusTenCount, so the title carries the price for the raised
        // count.
        PrintBox("8 coin buys for " + shop.GetComponent<VIPShopController>().labelPrice.text + " dollars");
        Console.WriteLine("  counts still: exp " + Obj_MyselfPlayer.GetMe().vipExpCount + ", coins " + Obj_MyselfPlayer.GetMe().vipMoneyCount + ", stamina " + Obj_MyselfPlayer.GetMe().vipPowerCount);
        Scene.Click(BoxManager.buttonYes);
        Console.WriteLine("  Yes: purchase window shown " + Scene.Window(MainUILogic.ChildIndex.PurchaseWindow).activeSelf);
        // Yes opened the purchase window, so the shop is switched back before the next check.
        Scene.logic.SwitchWindow(MainUILogic.ChildIndex.VIPShopController);
        ChooseShopItem(1).SendMessage("CancleBuyItem");
        Console.WriteLine("  cancel: count panel shown " + shop.transform.FindChild("SelectCount").gameObject.activeSelf);
        shop.SendMessage("ToVIPMain");
        Console.WriteLine("  VIP main: VIP main window shown " + Scene.Window(MainUILogic.ChildIndex.VIPMainController).activeSelf);
        Scene.logic.SwitchWindow(MainUILogic.ChildIndex.VIPShopController);
        shop.SendMessage("OnTopLeftBtn");
        // This prints whether the ShopWindow is active after the back button, not whether the VIP
        // shop is.
        Console.WriteLine("  back: shop window shown " + Scene.Window(MainUILogic.ChildIndex.ShopWindow).activeSelf);
        Scene.logic.ReturnToMainUI();
    }

    /// <summary>
    /// Plays the stage screen's part: chooses the player's first stage and opens the sweep tip.
    /// </summary>
    public static PVESaoDangTip OpenSweepTip()
    {
        // missionList[0] needs at least one stage in the player's copy data; with an empty list
        // this throws.
        Obj_MyselfPlayer.GetMe().chooseSaoDangSub = Obj_MyselfPlayer.GetMe().missionList[0];
        // The chosen stage is set before the widget is made, so it is already in place when the
        // tip's scripts run.
        return ResourceManager.Instance.loadWidget("PVESaoDangTip").GetComponent<PVESaoDangTip>();
    }

    static void SweepScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# PVE sweep (stamina 40, 6 cards in a bag of 12)");
        Scene.Start();
        PVESaoDangTip tip = OpenSweepTip();
        Scene.Print("tip", tip.gameObject);
        // The clicks are Add, Add, Minus and then Add five times, a net of +6. Click prints "no
        // click" for any button that has been turned off, so the printout shows where stamina 40
        // stops the count.
        foreach (GameObject button in new[] { tip.AddTimeBtn, tip.AddTimeBtn, tip.minusTimeBtn, tip.AddTimeBtn, tip.AddTimeBtn, tip.AddTimeBtn, tip.AddTimeBtn, tip.AddTimeBtn })
        {
            Scene.Click(button);
            Scene.Print("after " + button.name, tip.gameObject);
        }
        Scene.Click(tip.OkBtn);
        // This finds the result box by name among active objects, after OK on the tip.
        GameObject box = GameObject.Find("PVESaoDangJieSuanBox");
        Scene.Print("result box", box);
        Console.WriteLine("  top bar: coins " + Scene.top.moneyLabel.text + ", stamina " + Scene.top.powerLabel.text + "; tip closed " + (GameObject.Find("PVESaoDangTip") == null));
        Scene.Click(box.GetComponent<PVESaoDangJieSuanBox>().OkBtn);
        Console.WriteLine("  OK: result box closed " + (GameObject.Find("PVESaoDangJieSuanBox") == null));

        // This second tip runs with the player data left after the sweep above. The box printed
        // next is the one shown by OK.
        tip = OpenSweepTip();
        Scene.Click(tip.OkBtn);
        PrintBox("OK with " + Obj_MyselfPlayer.GetMe().cardBagList.Count + " cards in a bag of " + Obj_MyselfPlayer.GetMe().bagMax);
        Scene.Click(tip.CannelBtn);
        Console.WriteLine("  cancel: tip closed " + (GameObject.Find("PVESaoDangTip") == null));
    }
}
