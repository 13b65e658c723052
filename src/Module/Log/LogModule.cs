using UnityEngine;

namespace Module.Log
{
    /// <summary>
    /// 日志: the game's debug log, written through the engine's log.
    /// </summary>
    public class LogModule
    {
        public static void DebugLog(string message)
        {
            Debug.Log(message);
        }
    }
}
