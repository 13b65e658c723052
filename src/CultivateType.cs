/// <summary>
/// Cultivation operations; UNKNOWN holds zero, the default, so real operations number from one.
/// </summary>
public enum CultivateType
{
    UNKNOWN = 0,
    UPDATE,                                          //升级
    EVOLUTION,                                       //进化 
    STRENGTHEN,                                      //强化
    SURPASS,                                         //超越                    
}
