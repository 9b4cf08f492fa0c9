using System;

namespace Core.Messaging
{
    public static class MessageBus
    {
        /// <summary>
        /// Invoked when a level ends, with whether the game was won.
        /// </summary>
        public static Action<bool> GameOver;
    }
}
