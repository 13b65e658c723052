/*
 * Empty class with no members, so instances carry no data.
 */
namespace Games.Battle
{
    using Games.GlobeDefine;

    public class EffectData
    {
    }
}
