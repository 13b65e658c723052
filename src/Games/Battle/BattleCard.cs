namespace Games.Battle
{
    /// <summary>
    /// 战斗卡牌: a card on the battle field, the key by which ActionBag names who acts and who is hit.
    /// </summary>
    public class BattleCard
    {
    }
}
