// Stand-in for the Unity engine, a host that is not rebuilt here: only the members the game's files use.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        /// <summary>
        /// Standard output plays the Unity log: one line a message.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
