/// <summary>
/// Picks a card icon style; head, value zero, is the default.
/// </summary>
public enum CardIconType
{
    ICON_HEAD = 0,                          //头像类型
    ICON_BODY                               //身体类型
}
