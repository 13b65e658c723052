using JaldeLio.Table;
using zendara.message;

namespace Games.LogicObject
{
    /// <summary>
    /// 关卡: one of the player's stages, with its row of the stage table.
    /// </summary>
    public class MissionItem
    {
        public int battleId;
        public int count;
        public Tab_CopyDetail tblCopyDetail;

        public MissionItem(MissionInfo info)
        {
            battleId = info.BattleId;
            count = info.Count;
            tblCopyDetail = TableManager.GetCopyDetailByID(battleId);
        }
    }
}
