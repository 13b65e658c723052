/*
 * Holds one card's unique id, template id, total HP and TroopMember link behind get/set properties
 * that store values unchecked.
 */
using Games.GlobeDefine;

namespace Games.Battle
{
    public class CardData
    {
        /// <summary>
        /// Guid and template id start at -1 until set, HP at 0.
        /// </summary>
        private long m_CardGuid = -1;            // 卡牌唯一ID
        private int m_CardTempId = -1;            //模板ID
        private long m_TotalHp = 0;                 //卡牌血量总和

        /// <summary>
        /// Stays null until assigned, so readers must check before use.
        /// </summary>
        private TroopMember m_MemberData = null;             //客户端与逻辑层沟通结构

        public long CardGuid
        {
            get { return m_CardGuid; }
            set { m_CardGuid = value; }
        }
        public int CardTempId
        {
            get { return m_CardTempId; }
            set { m_CardTempId = value; }
        }
        public long TotalHp
        {
            get { return m_TotalHp; }
            set { m_TotalHp = value; }
        }
        public TroopMember MemberData
        {
            get { return m_MemberData; }
            set { m_MemberData = value; }
        }
    }
}
