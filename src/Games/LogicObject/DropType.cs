using UnityEngine;

namespace Games.LogicObject
{
    /// <summary>
    /// 掉落类型
    /// </summary>
    public enum DropType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no drop type.
        /// </summary>
        MONEY = 1,//金钱
        CARD = 2,//卡牌
        TIEM = 3,//道具
    }
}
