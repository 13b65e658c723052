using System.Collections.Generic;

namespace Games.Battle
{
    /// <summary>
    /// One exchange: every StepAction in attacks acts together against every StepAction in behits.
    /// </summary>
    public class BattleStep
    {
		/// <summary>
		/// 攻击者集合，（有时候一次攻击会同时发生两个行动，就靠这个集合就可以实现了，比如：张飞/赵飞）
		/// </summary>
		public List<StepAction> attacks;
		/// <summary>
		/// 被攻击者集合
		/// </summary>
		public List<StepAction> behits;

		/// <summary>
		/// Both lists start empty, never null, so a step can be filled by Add alone.
		/// </summary>
		public BattleStep()
		{
			attacks = new List<StepAction>();
			behits = new List<StepAction>();
		}
    }

    /// <summary>
	/// 回合模型
    /// </summary>
    public class BattleTurn
    {
		/// <summary>
		/// 战斗步骤集合
		/// </summary>
		public List<BattleStep> battleSteps;
		
		public BattleTurn()
		{
			battleSteps = new List<BattleStep>();
		}
    }

    /// <summary>
    /// 战斗回合
    /// </summary>
    public class BattleRound
    {
        /// <summary>
        /// 战斗步骤集合
        /// </summary>
        public List<BattleTurn> battleTurns;

        public BattleRound()
        {
            battleTurns = new List<BattleTurn>();
        }

        public void Clear()
        {
            battleTurns.Clear();
        }

        /// <summary>
        /// Builds one turn of 12 steps: for each j in 0..5, slot j hits slot j+6, then slot j+6
        /// hits back at slot j.
        /// </summary>
        public void AddTestData()
        {
            // With UNIT_COUNT 1 and STEP_COUNT 6 the turn holds 6 × 2 = 12 BattleSteps.
            int UNIT_COUNT = 1;
            int STEP_COUNT = 6;

            for (int i = 0; i < UNIT_COUNT; i++)
            {
                BattleTurn tempUnit = new BattleTurn();

                for (int j = 0; j < STEP_COUNT; j++)
                {
                    BattleStep tempStep = new BattleStep();

                    StepAction attStep = new StepAction();
                    attStep.slotIndex = j;
                    attStep.skillID = 10000;//共用，10000普通攻击

					StepAction beatStep = new StepAction();
					// Defenders sit at slots 6 to 11, STEP_COUNT past the attackers.
					beatStep.slotIndex = j + STEP_COUNT;
					// Damage is stored as a negative number, so -1000 means the target loses 1000
					// HP.
					beatStep.attackHp = -1000;

                    tempStep.attacks.Add(attStep);
                    tempStep.behits.Add(beatStep);

                    BattleStep tempStep2 = new BattleStep();

                    // The counterattack swaps the slot indexes of the first step, so every unit
                    // both attacks and gets hit once.
                    StepAction attStep2 = new StepAction();
                    attStep2.slotIndex = j + STEP_COUNT;
                    attStep2.skillID = 10000;//共用，10000普通攻击

                    StepAction beatStep2 = new StepAction();
                    beatStep2.slotIndex = j;
                    beatStep2.attackHp = -1000;

                    tempStep2.attacks.Add(attStep2);
                    tempStep2.behits.Add(beatStep2);

                    // The forward step goes in before its reply, so the steps play in alternating
                    // order.
                    tempUnit.battleSteps.Add(tempStep);
                    tempUnit.battleSteps.Add(tempStep2);
                }
                // Calling this twice appends a second turn; call Clear first to get only the test
                // data.
                battleTurns.Add(tempUnit);
            }
        }
    }

    /// <summary>
    /// 对应BattleStep、BattleTurn、BattleRound
    /// </summary>
    public class ActionBag
    {
        /// <summary>
        /// 发起攻击的卡牌
        /// </summary>
        public BattleCard attackCard;
        /// <summary>
        /// 攻击者要做的事
        /// </summary>
        public AttackBag attackBag;
        /// <summary>
        /// 被攻击者1，被攻击者要做的事 （根据技能范围行动是一个人，或者多个人）
        /// </summary>
        public Dictionary<BattleCard, BeHitBag> behitMap;

        /// <summary>
        /// behitMap is keyed by card, so each target gets one BeHitBag per action.
        /// </summary>
        public ActionBag()
        {
            behitMap = new Dictionary<BattleCard, BeHitBag>();
        }
    }

	public class BeHitBag
	{

		/// <summary>
		/// 伤害值
		/// </summary>
		public int behitValue;
		/// <summary>
		/// 战后HP
		/// </summary>
        public long curHp;
		/// <summary>
		/// 是否暴击
		/// </summary>
		public bool isCrit;
		/// <summary>
		/// 被攻击后，获得到的BUFF
		/// </summary>
		public List<BuffInfo> behitBuffs;

		public BeHitBag()
		{
			behitValue = 0;
			curHp = 0L;
			isCrit = false;
			behitBuffs = new List<BuffInfo>();
		}
	}

    public class AttackBag
    {
        /// <summary>
		/// 技能ID：普通攻击的话 就是平A，-1表示替身（补充一下，技能分为兵刃读HP和策略技HP）
        /// </summary>
        public int skillID;
        /// <summary>
        /// 自己掉血或者吸血
        /// </summary>
        public long curHp;
        /// <summary>
        /// 释放技能后自身获得的BUFF
        /// </summary>
        public List<BuffInfo> attackBuffs;
		/// <summary>
		/// 被攻击者
		/// </summary>
		public int behitIdx;

        /// <summary>
        /// skillID starts at -1, which marks a substitute, and behitIdx -1 means no target yet.
        /// </summary>
        public AttackBag()
        {
			skillID = -1;
			curHp = 0;
            behitIdx = -1;
            attackBuffs = new List<BuffInfo>();
        }
    }
}
