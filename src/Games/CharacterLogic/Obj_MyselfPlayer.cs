/*
 * Holds one shared record of the player. The three Update methods each overwrite a part of it from
 * a server message, and the screens read and write the remaining fields to pass choices along. The
 * card bag and the stage list are emptied and rebuilt on each update, so list items from before an
 * update are not the items after it.
 */
using System.Collections.Generic;
using Games.LogicObject;
using zendara.message;

namespace Games.CharacterLogic
{
    /// <summary>
    /// 玩家自己: the player's data as the server last sent it, and the choices the screens share.
    /// </summary>
    public class Obj_MyselfPlayer
    {
        /// <summary>
        /// This is created when the type is first used, so GetMe never returns null.
        /// </summary>
        private static Obj_MyselfPlayer m_Me = new Obj_MyselfPlayer();

        public int money;
        public int dollar;
        public int power;
        public int bagMax;
        public int vipLev;
        public int rubyNum;
        public int vipGiftFlag;     // 已领取VIP礼包的标志位
        public int vipExpCount;     // VIP商店今日已购买次数
        public int vipMoneyCount;
        public int vipPowerCount;
        public bool vipLeave;

        public List<UserCardItem> cardBagList = new List<UserCardItem>();
        public List<MissionItem> missionList = new List<MissionItem>();

        // 培养
        public CultivateType curCultivateType;
        public bool isSelectHero;
        public bool isCanSurpass;
        public UserCardItem surpassHeroItem;
        public UserCardItem surpassMaterialItem;

        // 扫荡
        public MissionItem chooseSaoDangSub;
        public int nSaoDangTime;
        public int nExpySaoDang;
        public int nMoneySaoDang;
        public int nJinSaoDang;
        public int nMuSaoDang;
        public int nShuiSaoDang;
        public int nHuoSaoDang;
        public int nTuSaoDang;
        public List<int> cardTempleIDList = new List<int>();

        public static Obj_MyselfPlayer GetMe()
        {
            return m_Me;
        }

        public UserCardItem GetUserCardByGUID(long guid)
        {
            // Returns null when no card has that id, and the first match if there are duplicates.
            return cardBagList.Find(card => card.cardID == guid);
        }

        public void UpdateBaseData(PBUserBaseData data)
        {
            // rubyNum, vipGiftFlag and the VIP shop counts are not set here.
            money = data.Money;
            dollar = data.Dollar;
            power = data.Power;
            bagMax = data.BagCapacity;
            vipLev = data.VipLev;
            // Without shard info, FengShuiData keeps the counts it had.
            if (data.HasFengshuiInfo)
            {
                FengShuiData.Instance().Update(data.FengshuiInfo);
            }
        }

        public void UpdateBagData(PBUserBagData data)
        {
            // References held elsewhere, such as surpassHeroItem, still point to the old items
            // after this runs.
            cardBagList.Clear();
            foreach (CardInfo info in data.cardInfoList)
            {
                cardBagList.Add(new UserCardItem(info));
            }
        }

        public void UpdateCopyData(PBUserCopyData data)
        {
            // chooseSaoDangSub keeps the old MissionItem after the list is rebuilt here.
            missionList.Clear();
            foreach (MissionInfo info in data.normalCopyList)
            {
                missionList.Add(new MissionItem(info));
            }
        }
    }
}
