/*
 * A drop entry: type defaults to MONEY and val to -1.
 */
using Games.GlobeDefine;

namespace Games.LogicObject
{
    public class DropBag
    {
        public DropType type = DropType.MONEY;
        public int val = -1;
    }
}
