using System.Collections.Generic;

namespace Games.Battle
{
	/// <summary>
	/// 一次行动，每回合每人只有一次，此类指一次具体的动作，比如，战法攻击+普通攻击就会产生两个StepAction对象
	/// </summary>
    public class StepAction
    {
        /// <summary>
		/// 行动者索引
        /// </summary>
	    public int slotIndex;
		/// <summary>
		/// 上阵技能ID
		/// </summary>
		public int skillID;
		/// <summary>
		/// 伤害
		/// </summary>
		public int attackHp;
		/// <summary>
		/// 增益的BUFF
		/// </summary>
		public List<BuffInfo> buff;
		/// <summary>
        /// 暴击类型：0 普通、1 暴击、2 格挡
		/// </summary>
		public int harmType;
		/// <summary>
		/// 是否连击
		/// </summary>
		public bool isStorm;
		/// <summary>
		/// 战后的HP
		/// </summary>
		public long curHp;

		/// <summary>
		/// 替身索引
		/// </summary>
		public int hetiIndex;

		/// <summary>
		/// Starts with an empty buff list so callers can add without a null check; hetiIndex -1
		/// means no substitute.
		/// </summary>
		public StepAction()
		{
			buff = new List<BuffInfo>();
			hetiIndex = -1;
		}
    }
}
