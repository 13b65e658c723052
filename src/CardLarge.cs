/// <summary>
/// 卡牌大图: the large card of a template, drawn like its icon.
/// </summary>
public class CardLarge : CardIcon
{
}
