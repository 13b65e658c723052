namespace Games.GlobeDefine
{
    /// <summary>
    /// 客户端与逻辑层沟通结构: a card's place in the battle troop, handed over as CardData.MemberData.
    /// </summary>
    public class TroopMember
    {
    }
}
