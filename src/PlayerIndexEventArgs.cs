using System;
using Microsoft.Xna.Framework;

namespace Grammar_101
{
    /// <summary>
    /// Tells a menu handler which player made the choice.
    /// </summary>
    class PlayerIndexEventArgs : EventArgs
    {
        public PlayerIndexEventArgs(PlayerIndex playerIndex)
        {
            PlayerIndex = playerIndex;
        }

        public PlayerIndex PlayerIndex { get; private set; }
    }
}
