public enum ItemType
{
    /// <summary>
    /// Values start at 10000, so HP is 10001.
    /// </summary>
    ATTACK = 10000,                // 攻击力
    HP,                            // 血量
}
