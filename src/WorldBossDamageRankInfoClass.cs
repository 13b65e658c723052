using zendara.message;

/// <summary>
/// One row of the world boss damage ranking.
/// </summary>
public class WorldBossDamageRankInfoClass
{
    public int rank;
    public string name;
    public long totalDamage;

    public WorldBossDamageRankInfoClass(WorldBossDamageRankInfo info)
    {
        rank = info.Rank;
        name = info.Name;
        totalDamage = info.TotalDamage;
    }
}
