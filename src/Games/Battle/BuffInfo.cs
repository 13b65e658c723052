/*
 * An id and value pair held in the battle buff lists.
 */
namespace Games.Battle
{
    public class BuffInfo
    {
        public int buf_id;
        public int buf_value;
    }
}
