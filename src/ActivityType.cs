/// <summary>
/// Implicit values count up from 0, so inserting a member renumbers later ones.
/// </summary>
public enum ActivityType
{
    E_ACTIVITY_TYPE_GGL = 0,//工会
    E_ACTIVITY_TYPE_BAZHENTU,//八阵图
    E_ACTIVITY_TYPE_MONTH_CARD,//月卡
    E_ACTIVITY_TYPE_WORLD_BOSS,//邪神
    E_ACTIVITY_TYPE_PATA,//竞技场 
    E_ACTIVITY_TYPE_CHANGE_CARD,//兑换码 
}
