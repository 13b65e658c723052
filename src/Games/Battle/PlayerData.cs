/*
 * Empty class with no fields or methods, so it holds no state.
 */
using Games.GlobeDefine;

namespace Games.Battle
{
    public class PlayerData
    {
    }
}
