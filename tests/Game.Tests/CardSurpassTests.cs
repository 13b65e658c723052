/*
 * Drives the card surpass window as a player would and checks what it shows. Each test starts with
 * Scene.Start, opens the window through Scene.logic.OnCardSurpassController, picks a hero and a
 * material with Program.Pick, then reads labels, sprites and the surpass button back by paths
 * under the window. Next-level values are checked both against a formula over the Tab_CardSurpass
 * row and against fixed numbers.
 */
using Games.CharacterLogic;
using Games.LogicObject;
using JaldeLio.Table;
using UnityEngine;
using Xunit;

public class CardSurpassTests
{
    static GameObject Window
    {
        // Looked up through Scene.Window on every access rather than kept.
        get { return Scene.Window(MainUILogic.ChildIndex.CardSurpassController); }
    }

    static string Text(string path)
    {
        // A path not under the window gives null from FindChild and so a NullReferenceException,
        // not a failed assertion.
        return Window.transform.FindChild(path).GetComponent<UILabel>().text;
    }

    static bool ButtonOn
    {
        get { return Window.GetComponent<CardSurpassController>().surpassBtn.GetComponent<UIImageButton>().isEnabled; }
    }

    [Fact]
    public void NextLevelValuesFollowTheTable()
    {
        Scene.Start();
        Scene.logic.OnCardSurpassController();
        Program.Pick("OnSelectHero", 1);
        UserCardItem hero = Obj_MyselfPlayer.GetMe().surpassHeroItem;
        Tab_CardSurpass next = TableManager.GetCardSurpassByID(1);
        Assert.Equal("0", Text("Labels/level_now"));
        // At level 0 the cast truncates only the gain, HpIncreased percent of the base hp, before
        // the current hp is added.
        Assert.Equal(((int)(next.HpIncreased * hero.GetHpBase() * 0.01) + hero.GetHp()).ToString(), Text("Labels/hp_next"));
        Assert.Equal("1595", Text("Labels/hp_next"));
        Assert.Equal("319", Text("Labels/attack_next"));

        Program.Pick("OnSelectHero", 3);
        hero = Obj_MyselfPlayer.GetMe().surpassHeroItem;
        next = TableManager.GetCardSurpassByID(2);
        Assert.Equal("1", Text("Labels/level_now"));
        // From level 1 the current surpass bonus is taken out of the hp before the next row's
        // percentage of base hp is added, and the cast truncates the whole sum.
        Assert.Equal(((int)(hero.GetHp() - hero.GetSurpassHp() + next.HpIncreased * 0.01 * hero.GetHpBase())).ToString(), Text("Labels/hp_next"));
        Assert.Equal("2232", Text("Labels/hp_next"));
        Assert.Equal("458", Text("Labels/attack_next"));
        Assert.Equal(next.CoinsExpend.ToString(), Text("Consumes/Jinbi/number"));

        // At level 3 there is no next row: a material picked anyway leaves the button off.
        Program.Pick("OnSelectHero", 4);
        Program.Pick("OnSelectMaterial", 2);
        Assert.Equal("3", Text("Labels/level_max"));
        Assert.False(ButtonOn);
    }

    [Fact]
    public void ShortfallsTurnTheCostRedAndRefusalsChangeNothing()
    {
        Scene.Start();
        // With 4999 coins the coin cost shown after these picks turns red while the shard cost
        // stays white.
        Obj_MyselfPlayer.GetMe().money = 4999;
        Scene.logic.OnCardSurpassController();
        Program.Pick("OnSelectHero", 1);
        Program.Pick("OnSelectMaterial", 2);
        Assert.Equal(Color.red, Window.transform.FindChild("Consumes/Jinbi/number").GetComponent<UILabel>().color);
        Assert.Equal(Color.white, Window.transform.FindChild("Consumes/Shuipian/number").GetComponent<UILabel>().color);
        Assert.False(ButtonOn);

        Program.Pick("OnSelectMaterial", 5);
        Assert.False(Obj_MyselfPlayer.GetMe().isCanSurpass);

        // The server refuses hero 3's surpass for want of shards: nothing changes.
        Program.Pick("OnSelectHero", 3);
        Program.Pick("OnSelectMaterial", 6);
        // The confirm is called on the controller directly with null, and two host frames follow
        // so behaviours get their Start and Update calls before the checks.
        Window.GetComponent<CardSurpassController>().ConfirmSurpass(null);
        MonoBehaviour.RunFrame();
        MonoBehaviour.RunFrame();
        Assert.Equal("1", Text("Labels/level_now"));
        Assert.Equal(6, Obj_MyselfPlayer.GetMe().cardBagList.Count);
    }

    [Fact]
    public void SurpassRaisesTheLevelShown()
    {
        Scene.Start();
        Scene.logic.OnCardSurpassController();
        Assert.False(ButtonOn);
        Assert.False(Window.GetComponent<CardSurpassController>().surpassCard.activeSelf);
        Program.Pick("OnSelectHero", 1);
        Program.Pick("OnSelectMaterial", 2);
        Assert.True(ButtonOn);

        Program.Surpass();

        Assert.Equal("1", Text("Labels/level_now"));
        Assert.Equal("Surpass1", Window.transform.FindChild("Hero/Card/SurpassInfo/Lev").GetComponent<UISprite>().spriteName);
        Assert.Null(Obj_MyselfPlayer.GetMe().surpassMaterialItem);
        Assert.Null(Obj_MyselfPlayer.GetMe().GetUserCardByGUID(2));
        Assert.Equal("7000", Scene.top.moneyLabel.text);
        Assert.False(Window.GetComponent<CardSurpassController>().heroAnim.activeSelf);

        // SendMessage runs OnTopLeftBtn on each component of the window that declares it.
        Window.SendMessage("OnTopLeftBtn");
        Assert.True(Scene.Window(MainUILogic.ChildIndex.MainUI).activeSelf);
    }
}
