using JaldeLio.Table;
using zendara.message;

namespace Games.LogicObject
{
    /// <summary>
    /// 玩家卡牌: one card of the player's bag, built from the server's CardInfo.
    /// </summary>
    public class UserCardItem
    {
        /// <summary>
        /// The shard sprite of each element, by Tab_Card.Element: 金 木 水 火 土.
        /// </summary>
        public static string[] elementTypeName = { "suipian_jin", "suipian_mu", "suipian_shui", "suipian_huo", "suipian_tu" };

        /// <summary>
        /// The small card frame sprite of each star count, by Tab_Card.Star.
        /// </summary>
        public static string[] littleCardBorderName = { "kapai_waikuang_xiao_hui", "kapai_waikuang_xiao_bai", "kapai_waikuang_xiao_lv", "kapai_waikuang_xiao_lan", "kapai_waikuang_xiao_zi", "kapai_waikuang_xiao_cheng" };

        public long cardID;
        public int templateID;
        public int level;
        public int surpassLev;
        public int addQualityHp;
        public int addQualityAtt;

        public UserCardItem(CardInfo info)
        {
            cardID = info.CardId;
            templateID = info.TemplateId;
            level = info.Level;
            surpassLev = info.SurpassLv;
            addQualityHp = info.Add_quality_hp;
            addQualityAtt = info.Add_quality_att;
        }

        /// <summary>
        /// The template's hp grown to the card's level.
        /// </summary>
        public int GetHpBase()
        {
            Tab_Card card = TableManager.GetCardByID(templateID);
            return card.Hp + card.HpGrow * (level - 1);
        }

        public int GetAttackBase()
        {
            Tab_Card card = TableManager.GetCardByID(templateID);
            return card.Attack + card.AttackGrow * (level - 1);
        }

        /// <summary>
        /// What the current surpass level adds: its HpIncreased percent of the base; 0 before any surpass.
        /// </summary>
        public int GetSurpassHp()
        {
            Tab_CardSurpass surpass = TableManager.GetCardSurpassByID(surpassLev);
            return surpass == null ? 0 : (int)(surpass.HpIncreased * 0.01 * GetHpBase());
        }

        public int GetSurpassAttc()
        {
            Tab_CardSurpass surpass = TableManager.GetCardSurpassByID(surpassLev);
            return surpass == null ? 0 : (int)(surpass.AttackIncreased * 0.01 * GetAttackBase());
        }

        public int GetHp()
        {
            return GetHpBase() + addQualityHp + GetSurpassHp();
        }

        public int GetAttack()
        {
            return GetAttackBase() + addQualityAtt + GetSurpassAttc();
        }
    }
}
