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
        Scene.Start();
        Console.WriteLine("Game server stand-in at " + Scene.server.Url);
        Obj_MyselfPlayer me = Obj_MyselfPlayer.GetMe();
        Console.WriteLine("Player: money " + me.money + ", dollar " + me.dollar + ", power " + me.power + ", VIP " + me.vipLev + ", " + me.cardBagList.Count + " cards");

        HelpScreen();
        InstructionScreen();
        RankRows();
        Scene.server.Stop();
    }

    static void HelpScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# Help screen: its button opens the hero info window");
        Scene.help.SendMessage("OnHeroInfoWindow");
        Console.WriteLine("  hero info window shown: " + Scene.Window(MainUILogic.ChildIndex.HeroInfoWindow).activeSelf);
        Scene.logic.ReturnToMainUI();
    }

    static void InstructionScreen()
    {
        Console.WriteLine();
        Console.WriteLine("# Surpass instruction screen");
        Scene.logic.OnCardSurpassController();
        Scene.Window(MainUILogic.ChildIndex.CardSurpassController).SendMessage("OnInstructionWindow");
        Scene.Print("instruction", Scene.Window(MainUILogic.ChildIndex.CardSurpassInstructionController));
        Scene.Window(MainUILogic.ChildIndex.CardSurpassInstructionController).SendMessage("ReturnToCardSurpassWindow");
        Console.WriteLine("  return: surpass window shown " + Scene.Window(MainUILogic.ChildIndex.CardSurpassController).activeSelf + ", last window " + MainUILogic.GetLastWindow());
        Scene.logic.ReturnToMainUI();
    }

    static void RankRows()
    {
        Console.WriteLine();
        Console.WriteLine("# World boss rank rows");
        foreach (int rank in new[] { 2, 7 })
        {
            WorldBossDamageRankInfo info = new WorldBossDamageRankInfo();
            info.Rank = rank;
            info.Name = "玩家" + rank;
            info.TotalDamage = 100000 / rank;
            GameObject row = ResourceManager.Instance.loadWidget("WorldBossRankItem");
            row.GetComponent<UIWorldBossRankItemView>().InitItem(new WorldBossDamageRankInfoClass(info));
            Scene.Print("rank row " + rank, row);
            UnityEngine.Object.Destroy(row);
        }
    }
}
