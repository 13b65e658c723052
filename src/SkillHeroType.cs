using UnityEngine;

/// <summary>
/// 技能界面开启传输  主角 学习技能 和 技能升级   还是 子英雄学习技能和技能升级
/// </summary>
public enum SkillHeroType
{
	/// <summary>
	/// The low bit separates main (even) from child (odd). Values 2 and 3 are upgrades, and 0 and 1
	/// are learning.
	/// </summary>
	LEARN_MAIN = 0,//主角学习技能
	LEARN_CHILD = 1,//子英雄学习技能
	UPDATE_MAIN = 2,//主角升级技能
	UPDATE_CHILD = 3,//子英雄升级技能
}
