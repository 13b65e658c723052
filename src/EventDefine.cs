/// <summary>
/// Event identifiers numbered from zero in declaration order, covering battle card movement and
/// attacks, projectile completion, prompt screen touches and in-battle buttons; inserting a member
/// shifts every later value.
/// </summary>
public enum EventDefine 
{
    /// <summary>
    /// BATTLE holds zero, the default value of an unset EventDefine.
    /// </summary>
    BATTLE = 0,                                         // 战斗
    BATTLE_CARD_START_FORWARD,                          //战斗卡牌开始移动
    BATTLE_CARD_STOP_FORWARD,                           //战斗卡牌停止移动
    BATTLE_CARD_START_FLY,                              //战斗卡牌飞起来
    BATTLE_CARD_STOP_FLY,                               //战斗卡牌开始下落
    BATTLE_CARD_ATTACK_END,                             //战斗卡牌攻击
    BATTLE_CARD_CLICKED,                                //战斗卡牌点击
    SKILL_PROJECTILE_FLY_COMPLETE,                      //技能飞行完毕

    //UI事件
    UI_HE_TI_PROMPT_UI_TOUCHED,                         //点击合体提示界面
    UI_COPY_START_PROMPT_UI_TOUCHED,                    //点击副本开始提示界面
    UI_COPY_END_PROMPT_UI_TOUCHED,                      //点击副本结束提示界面

    //战斗中按钮事件
    BATTLE_FORWARD_BTN_CLICKED,                         //前进按钮点击
    /// <summary>
    /// Button events continue the same sequence after the UI prompts, with no gap.
    /// </summary>
    BATTLE_ACCLERATE_BTN_CLIKED,                        //加速 
    BATTLE_AUTO_FORWARD_BTN_CLIKED,                        //自动前进 
    BATTLE_QUIT_BTN_CLICK,                              //退出
    BATTLE_QUICKFIGHT_BTN_CLICKED,                      //快速战斗 

}
