using zendara.message;

namespace Games.LogicObject
{
    /// <summary>
    /// 风水: the player's element shards.
    /// </summary>
    public class FengShuiData
    {
        private static FengShuiData instance = new FengShuiData();

        /// <summary>
        /// The shard count of each element, by Tab_Card.Element.
        /// </summary>
        public int[] SuipianInfor = new int[5];

        public static FengShuiData Instance()
        {
            return instance;
        }

        public void Update(FengshuiInfo info)
        {
            foreach (SuipianInfo suipian in info.suipianInfoList)
            {
                SuipianInfor[suipian.Id] = suipian.Num;
            }
        }
    }
}
