using UnityEngine;

namespace Games.Battle
{
    //战斗卡牌效果对象类型
    public enum BattleCardType
    {
        E_BATTLE_CARD_TYPE_SELF, //己方
        E_BATTLE_CARD_TYPE_OTHER, //对方
        E_BATTLE_CARD_TYPE_ALL //双方
    }

    //战斗卡牌状态类型
    public enum CardStateType
    {
        /// <summary>
        /// Values follow declaration order from 0 (PREPARE is 0 and DEAD is 7), so inserting a
        /// state shifts every later value.
        /// </summary>
        E_CARD_STATE_PREPARE, //准备中
        E_CARD_STATE_FORWARD, //第一次前进
        E_CARD_STATE_NORMAL, //正常状态
        E_CARD_STATE_IN_BATTLE, //战斗状态
        E_CARD_STATE_ATTACK, //攻击状态
        E_CARD_STATE_BEHIT, //被击状态
        E_CARD_STATE_WAITING, //等待状态
        E_CARD_STATE_DEAD, //死亡状态
    }

    //技能加血类型
    public enum SkillType
    {
        E_SKILL_TYPE_DIRECT, //直接加血
        E_SKILL_TYPE_PROJECTILE, //抛射型 （波浪）
        E_SKILL_TYPE_STRETCH, //释放牵引型（大象）
        E_SKILL_TYPE_COMBINE, //组合技能类型（贵妃）
        E_SKILL_TYPE_ONCE,//只用一轮
    }

    public enum BuffPostionType
    {
        E_BUFF_POSTION_TYPE_CENTER, //中心点
        E_BUFF_POSTION_TYPE_LEFT, //左侧偏移
    }

    //战斗特效类型
    public enum BattleEffectType
    {
        E_BATTLE_EFFECT_TYPE_SEQUENCE, //序列帧
        E_BATTLE_EFFECT_TYPE_PARTICLE, //粒子特效
    }

    //Buff类型
    public enum BuffEffectType
    {
        E_BUFF_EFFECT_TYPE_SEQUENCE, //序列帧
        E_BUFF_EFFECT_TYPE_PARTICLE, //粒子特效
    }

    public enum ToolKitEventType
    {
        TOOLKIT_ANIMATION_STRETCH = 0,
        TOOLKIT_ANIMATION_NEXT = 1001,
    }

    //战斗类型
    public enum BattleType
    {
        /// <summary>
        /// The members after PVE count on from 0: PVP is 1, QxzbPvP 2, WORLD_BOSS 3 and CHONG_LOU
        /// 4. Appending keeps existing values.
        /// </summary>
        PVE = 0, //PVE
        PVP, //PVP
        QxzbPvP, //强者争霸仙尊pk
        WORLD_BOSS,//世界BOSS
        CHONG_LOU,//闯楼
    }
}
