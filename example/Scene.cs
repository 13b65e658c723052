/*
 * Builds the engine's side of a run. Start stops any previous server and, if given seed lines,
 * writes them after player.txt's lines into a temporary file. It then starts a GameServer on that
 * seed, points NetworkSender at it and requests the user data. Build then destroys any old
 * MainUILogic root and makes a new one: a tagged top bar, one child window per ChildIndex name,
 * each controller's fields wired to objects at fixed paths, and the widget prefabs. Child, Add and
 * AddAll create missing path parts and reuse existing ones, so calling them twice on one path
 * yields the same object. Click and Print are how callers press and read this tree. The static
 * fields always describe the latest Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using card.net;
using UnityEngine;

/// <summary>
/// The engine's part of the start: the server, the player's data, the main UI with its windows
/// and the widget prefabs, laid out as the scripts look them up.
/// </summary>
public static class Scene
{
    /// <summary>
    /// These four are reassigned by every Start, so a caller holding an old value after a later
    /// Start holds a destroyed scene.
    /// </summary>
    public static GameServer server;
    public static MainUILogic logic;
    public static MainController top;
    public static GameObject help;

    /// <summary>
    /// Starts the game server stand-in, loads the player and builds a new scene. Seed lines given
    /// here are read after those of player.txt, so they override them.
    /// </summary>
    public static void Start(params string[] seedLines)
    {
        // Stops the previous server, so at most one server started here is left running.
        if (server != null) server.Stop();
        string seed = Path.Combine(AppContext.BaseDirectory, "player.txt");
        // Without seed lines, player.txt is passed as it is. With them, a temporary file holds
        // player.txt's lines followed by the given ones. For example, Start("power 460") writes
        // every player.txt line and then "power 460".
        if (seedLines.Length > 0)
        {
            string changed = Path.GetTempFileName();
            File.WriteAllLines(changed, File.ReadAllLines(seed).Concat(seedLines));
            seed = changed;
        }
        server = GameServer.Start(seed);
        // The temporary file is deleted right after GameServer.Start returns, so the server must
        // have read it by then. The same condition guards this delete and the swap, so player.txt
        // itself is never deleted.
        if (seedLines.Length > 0) File.Delete(seed);
        NetworkSender.ServerUrl = server.Url;
        // A failed request throws instead of building the UI on missing data.
        NetworkSender.Instance().RequestUserData(ok => { if (!ok) throw new InvalidOperationException("no user data"); });
        Build();
    }

    /// <summary>
    /// The object at the path below root, made (active) where missing.
    /// </summary>
    public static GameObject Child(GameObject root, string path)
    {
        // Each '/'-separated part is one level down, so "Hero/Card" finds or makes Hero under root
        // and then Card under Hero.
        foreach (string part in path.Split('/'))
        {
            // FindChild looks only at direct children and takes the first with that name. An
            // existing object is reused, so a later Add on the same path reaches the same
            // component.
            Transform child = root.transform.FindChild(part);
            if (child == null)
            {
                child = new GameObject(part).transform;
                child.parent = root.transform;
            }
            root = child.gameObject;
        }
        return root;
    }

    public static T Add<T>(GameObject root, string path) where T : Component, new()
    {
        GameObject go = Child(root, path);
        // Each object gets at most one component of type T through this method. A second Add
        // returns the existing one.
        return go.GetComponent<T>() ?? go.AddComponent<T>();
    }

    public static T[] AddAll<T>(GameObject root, params string[] paths) where T : Component, new()
    {
        return paths.Select(path => Add<T>(root, path)).ToArray();
    }

    public static GameObject Window(MainUILogic.ChildIndex index)
    {
        // The enum value is used as a list index. This holds only while ChildIndex has the values
        // 0, 1, 2 and so on in declaration order, because Build makes one window per name in that
        // order.
        return logic.childWindows[(int)index];
    }

    public static T Controller<T>(MainUILogic.ChildIndex index) where T : Component
    {
        return Window(index).GetComponent<T>();
    }

    static void Build()
    {
        // Any root left by an earlier Start is destroyed first, so windows from the old scene are
        // not found again.
        GameObject old = GameObject.Find("/MainUILogic");
        if (old != null) UnityEngine.Object.Destroy(old);
        GameObject main = new GameObject("MainUILogic");
        logic = main.AddComponent<MainUILogic>();
        GameObject bar = Child(main, "TopBar");
        // The tag is set so that anything looking up the top bar by tag finds this object.
        bar.tag = "main_controller";
        top = bar.AddComponent<MainController>();
        UILabel[] barLabels = AddAll<UILabel>(bar, "Money", "Dollar", "Power");
        top.moneyLabel = barLabels[0];
        top.dollarLabel = barLabels[1];
        top.powerLabel = barLabels[2];
        logic.mainController = bar;

        string[] names = Enum.GetNames(typeof(MainUILogic.ChildIndex));
        // The windows are made in the order of the enum's names, so childWindows[i] is the window
        // named by the i-th name.
        logic.childWindows = names.Select(name => Child(main, name)).ToArray();
        // All windows except the first are hidden, so only the one with the first enum name starts
        // shown. The Help object sits inside it.
        foreach (GameObject window in logic.childWindows.Skip(1)) window.SetActive(false);
        help = Child(logic.childWindows[0], "Help");
        help.AddComponent<HelpController>();

        BuildSelectHero(Window(MainUILogic.ChildIndex.SelectHeroController));
        BuildSurpass(Window(MainUILogic.ChildIndex.CardSurpassController));
        CardSurpassInstructionController instruction = Window(MainUILogic.ChildIndex.CardSurpassInstructionController).AddComponent<CardSurpassInstructionController>();
        instruction.instructionLabel = Add<UILabel>(instruction.gameObject, "Label");
        BuildVIPMain(Window(MainUILogic.ChildIndex.VIPMainController));
        BuildVIPShop(Window(MainUILogic.ChildIndex.VIPShopController));
        GameObject newVip = Child(main, "GetNewVIPLev");
        newVip.SetActive(false);
        newVip.AddComponent<GetNewVIPLevController>();
        BuildPrefabs();
        // One frame runs only after every field and prefab is wired, so whatever that frame runs
        // sees them set.
        MonoBehaviour.RunFrame();
    }

    static void BuildSelectHero(GameObject window)
    {
        // The picker's rows go under this Grid. Program.Pick looks them up there by card id.
        window.AddComponent<SelectHeroController>().grid = Add<UIGrid>(window, "Grid").gameObject;
    }

    static void SetCardIcon(CardIcon card, string iconPath, string framePath)
    {
        card.icon = Add<UISprite>(card.gameObject, iconPath);
        card.frame = Add<UISprite>(card.gameObject, framePath);
    }

    static void BuildSurpass(GameObject window)
    {
        CardSurpassController surpass = window.AddComponent<CardSurpassController>();
        Add<UILabel>(window, "describe");
        // This object carries no component. It only has to exist at this path.
        Child(window, "Hero/HeroBg/Sprite-Add");
        surpass.surpassCard = Child(window, "Hero/Card");
        SetCardIcon(surpass.surpassCard.AddComponent<CardLarge>(), "Sprite-Icon", "Sprite-Frame");
        Add<UISprite>(surpass.surpassCard, "SurpassInfo/Lev");
        surpass.materialCard = Child(window, "Material");
        Child(surpass.materialCard, "Sprite-Add");
        Add<UISprite>(surpass.materialCard, "SurpassInfo/Lev");
        Add<UISprite>(surpass.materialCard, "Icon/spIcon/sp-Outside");
        SetCardIcon(Add<CardIcon>(surpass.materialCard, "Icon"), "spIcon/Sprite-Icon", "Sprite-Frame");
        surpass.surpassBtn = Add<UIImageButton>(window, "SurpassBtn").gameObject;
        surpass.Labels = Child(window, "Labels");
        // These labels are not stored in fields. The controller reaches them by these names under
        // Labels.
        AddAll<UILabel>(surpass.Labels, "level_now", "level_next", "hp_now", "hp_next", "attack_now", "attack_next", "level_max", "hp_max", "attack_max", "jiantou");
        surpass.Consumes = Child(window, "Consumes");
        Add<UISprite>(surpass.Consumes, "Shuipian/item");
        AddAll<UILabel>(surpass.Consumes, "Shuipian/number", "Jinbi/number");
        surpass.ShuiPian = Child(window, "ShuiPian");
        Add<UISprite>(surpass.ShuiPian, "Icon");
        Add<UILabel>(surpass.ShuiPian, "Value");
        surpass.heroAnim = Child(window, "HeroAnim");
        surpass.heroAnim.AddComponent<UISprite>();
        surpass.heroAnim.AddComponent<UISpriteAnimation>();
        // The animation object starts hidden.
        surpass.heroAnim.SetActive(false);
    }

    static void BuildVIPMain(GameObject window)
    {
        VIPMainController vip = window.AddComponent<VIPMainController>();
        vip.showGo = Child(window, "Show");
        vip.nowLev = Add<UISprite>(vip.showGo, "NowLev");
        vip.nextLevGo = Child(vip.showGo, "NextLev");
        vip.nextLev = Add<UILabel>(vip.nextLevGo, "Label");
        vip.spriteNextLev = Add<UISprite>(vip.nextLevGo, "Sprite");
        vip.vipProgress = Add<UILabel>(vip.showGo, "Progress");
        vip.spriteLoad = Child(vip.showGo, "MaxLev");
        // Only this sprite is given a name at build time. Print skips sprites whose name is empty,
        // so this one prints as soon as MaxLev is active.
        vip.spriteLoad.AddComponent<UISprite>().spriteName = "vip_max_lev";
        vip.gridVIP = Add<UIGrid>(vip.showGo, "Panel/Grid").gameObject;
        vip.dragPanel = Add<UIDraggablePanel>(vip.showGo, "Panel");
        vip.dragPanel.horizontalScrollBar = Add<UIScrollBar>(vip.showGo, "ScrollBar");
        vip.lastBtn = Add<UIImageButton>(vip.showGo, "Last").gameObject;
        vip.nextBtn = Add<UIImageButton>(vip.showGo, "Next").gameObject;
        vip.giftInfoGo = Child(window, "GiftInfo");
        // Show is hidden until the VIP window itself turns it on.
        vip.showGo.SetActive(false);
    }

    static void BuildVIPShop(GameObject window)
    {
        VIPShopController shop = window.AddComponent<VIPShopController>();
        shop.grid = Add<UIGrid>(window, "Grid").gameObject;
        shop.selectCountGo = Child(window, "SelectCount");
        UILabel[] labels = AddAll<UILabel>(shop.selectCountGo, "Price", "Count", "Content");
        shop.labelPrice = labels[0];
        shop.labelCount = labels[1];
        shop.labelContent = labels[2];
        // The order of buttons is Dec, DecTen, Plus, PlusTen.
        shop.buttons = AddAll<UIImageButton>(shop.selectCountGo, "Dec", "DecTen", "Plus", "PlusTen");
    }

    static GameObject Prefab(string name)
    {
        // This registers a prefab under the name that ResourceManager.Instance.loadWidget later
        // uses to copy it.
        return Resources.AddPrefab(name);
    }

    static void BuildPrefabs()
    {
        // Title, Content, ButtonYes and ButtonNo are the child names BoxManager.Show looks up.
        GameObject box = Prefab("MessageBox");
        AddAll<UILabel>(box, "Title", "Content");
        Child(box, "ButtonYes");
        Child(box, "ButtonNo");

        SetCardIcon(Prefab("SelectHeroItem").AddComponent<CardIcon>(), "Sprite-Icon", "Sprite-Frame");

        GameObject vipItem = Prefab("VIPMainItem");
        UIVIPMainItemView view = vipItem.AddComponent<UIVIPMainItemView>();
        view.vipLev = Add<UISprite>(vipItem, "VipLev");
        view.beforeCost = Add<UILabel>(vipItem, "BeforeCost");
        view.afterCost = Add<UILabel>(vipItem, "AfterCost");
        view.vipTitle = Add<UISprite>(vipItem, "Title");
        view.vipCanValue = Add<UISprite>(vipItem, "CanValue");
        view.buyBtn = Add<UIImageButton>(vipItem, "BuyBtn");
        view.detailBtn = Child(vipItem, "DetailBtn");
        view.grid = Add<UIGrid>(vipItem, "Grid").gameObject;
        Add<UILabel>(Prefab("VIPContentItem"), "Label-Content");

        GameObject shopItem = Prefab("VIPShopItem");
        UIVipShopItemView shopView = shopItem.AddComponent<UIVipShopItemView>();
        UILabel[] shopLabels = AddAll<UILabel>(shopItem, "Name", "Count", "BuyCount", "Sale");
        shopView.labelname = shopLabels[0];
        shopView.labelCount = shopLabels[1];
        shopView.labelBuyCount = shopLabels[2];
        shopView.labelSaleValue = shopLabels[3];
        UISprite[] shopSprites = AddAll<UISprite>(shopItem, "Icon", "IconBg", "IconBorder");
        shopView.icon = shopSprites[0];
        shopView.iconBg = shopSprites[1];
        shopView.iconBorder = shopSprites[2];
        shopView.buyBtn = Add<UIImageButton>(shopItem, "BuyBtn");

        GameObject tipItem = Prefab("PVESaoDangTip");
        PVESaoDangTip tip = tipItem.AddComponent<PVESaoDangTip>();
        UILabel[] tipLabels = AddAll<UILabel>(tipItem, "StageName", "CostPower", "Times");
        tip.stageNameLabel = tipLabels[0];
        tip.costPowerLabel = tipLabels[1];
        tip.saoDangTimeLabel = tipLabels[2];
        tip.AddTimeBtn = Add<UIImageButton>(tipItem, "Add").gameObject;
        tip.minusTimeBtn = Add<UIImageButton>(tipItem, "Minus").gameObject;
        tip.OkBtn = Child(tipItem, "Ok");
        tip.CannelBtn = Child(tipItem, "Cancel");

        GameObject resultItem = Prefab("PVESaoDangJieSuanBox");
        PVESaoDangJieSuanBox result = resultItem.AddComponent<PVESaoDangJieSuanBox>();
        UILabel[] resultLabels = AddAll<UILabel>(resultItem, "Exp", "Coin", "Jin", "Mu", "Shui", "Huo", "Tu");
        result.jingyanLabel = resultLabels[0];
        result.JinBiLabel = resultLabels[1];
        result.jinLabel = resultLabels[2];
        result.muLabel = resultLabels[3];
        result.shuiLabel = resultLabels[4];
        result.huoLabel = resultLabels[5];
        result.TuLabel = resultLabels[6];
        List<GameObject> cards = new List<GameObject>();
        // There are eight reward card slots, named Card0 to Card7, each with a number label, an
        // icon and a frame.
        for (int i = 0; i < 8; i++)
        {
            GameObject card = Child(resultItem, "Card" + i);
            AddAll<UILabel>(card, "number");
            AddAll<UISprite>(card, "Sprite-Icon", "Sprite-Frame");
            cards.Add(card);
        }
        result.rewardCardObj = cards.ToArray();
        result.OkBtn = Child(resultItem, "Ok");

        GameObject rankItem = Prefab("WorldBossRankItem");
        UIWorldBossRankItemView rank = rankItem.AddComponent<UIWorldBossRankItemView>();
        rank.topPrompt = Add<UISprite>(rankItem, "TopPrompt");
        UILabel[] rankLabels = AddAll<UILabel>(rankItem, "Rank", "Name", "Damage");
        rank.rank = rankLabels[0];
        // This assigns the view's own name field, here a label, and not the name of its object.
        rank.name = rankLabels[1];
        rank.damage = rankLabels[2];
    }

    /// <summary>
    /// A click on a button, as NGUI sends it; a disabled UIImageButton takes no clicks.
    /// </summary>
    public static void Click(GameObject button)
    {
        // Buttons without a UIImageButton always take the click. Only a disabled UIImageButton
        // blocks it.
        UIImageButton image = button.GetComponent<UIImageButton>();
        if (image != null && !image.isEnabled)
        {
            Console.WriteLine("  (" + button.name + " is off: no click)");
            return;
        }
        // OnClick reaches every component on the button, including BoxManager's UIEventListener.
        button.SendMessage("OnClick");
    }

    /// <summary>
    /// What the object and its active children show, a line each: labels, sprites and buttons.
    /// </summary>
    public static void Print(string title, GameObject root)
    {
        Console.WriteLine("== " + title);
        Print(root, "");
    }

    static void Print(GameObject go, string path)
    {
        // An inactive object is skipped together with all of its children, even active ones.
        if (!go.activeSelf) return;
        UILabel label = go.GetComponent<UILabel>();
        UISprite sprite = go.GetComponent<UISprite>();
        UIImageButton button = go.GetComponent<UIImageButton>();
        // Empty labels and unnamed sprites are not printed. A label whose colour equals Color.red
        // gets "(red)" added.
        if (label != null && label.text != "") Console.WriteLine("  " + path + ": " + label.text + (label.color.Equals(Color.red) ? "  (red)" : ""));
        if (sprite != null && sprite.spriteName != "") Console.WriteLine("  " + path + ": <" + sprite.spriteName + ">");
        if (button != null) Console.WriteLine("  " + path + ": [" + (button.isEnabled ? "on" : "off") + "]");
        for (int i = 0; i < go.transform.childCount; i++)
        {
            Transform child = go.transform.GetChild(i);
            // Paths are relative to the printed root. The root itself has the empty path, so its
            // own widgets print with nothing before the colon.
            Print(child.gameObject, path == "" ? child.name : path + "/" + child.name);
        }
    }
}
