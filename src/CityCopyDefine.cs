/// <summary>
/// Copy kinds (normal, activity) and copy progress states; zero values are the defaults.
/// </summary>
public enum CopyType
{
    NORMAL = 0,                         //普通
    ACTIVITY,                          //活动
}

public enum CopyState
{
    UNOPEN = 0,                            //未开启状态
    OPENED,                                //开启
    PASSED,                                //通关
}
