using System;
using Microsoft.Xna.Framework;

namespace Grammar_101
{
    /// <summary>
    /// One line of a MenuScreen; Selected is raised when a player chooses it.
    /// </summary>
    class MenuEntry
    {
        public MenuEntry(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public event EventHandler<PlayerIndexEventArgs> Selected;

        internal void OnSelectEntry(PlayerIndex playerIndex)
        {
            if (Selected != null)
                Selected(this, new PlayerIndexEventArgs(playerIndex));
        }
    }
}
