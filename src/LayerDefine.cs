/// <summary>
/// Fixed layer numbers for UI and effect objects, eight and nine.
/// </summary>
public enum LayerDefine
{
    USERLAYER_UI = 8,                                   // UI
    USERLAYER_EFFECT = 9,                               // 特效
}
