using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Grammar_101
{
    /// <summary>
    /// A screen with a title and a list of entries. Up and down move the selection, wrapping at
    /// both ends; Enter, Space or A chooses the selected entry; Escape, B or Back cancels.
    /// </summary>
    abstract class MenuScreen : GameScreen
    {
        readonly List<MenuEntry> menuEntries = new List<MenuEntry>();
        readonly string menuTitle;
        int selectedEntry;

        protected MenuScreen(string menuTitle)
        {
            this.menuTitle = menuTitle;
        }

        public IList<MenuEntry> MenuEntries
        {
            get { return menuEntries; }
        }

        public override void HandleInput(InputState input)
        {
            PlayerIndex player;
            if (input.IsNewPress(ControllingPlayer, out player, new[] { Keys.Up }, Buttons.DPadUp, Buttons.LeftThumbstickUp))
                selectedEntry = (selectedEntry + menuEntries.Count - 1) % menuEntries.Count;
            if (input.IsNewPress(ControllingPlayer, out player, new[] { Keys.Down }, Buttons.DPadDown, Buttons.LeftThumbstickDown))
                selectedEntry = (selectedEntry + 1) % menuEntries.Count;
            if (input.IsNewPress(ControllingPlayer, out player, new[] { Keys.Enter, Keys.Space }, Buttons.A))
                menuEntries[selectedEntry].OnSelectEntry(player);
            else if (input.IsNewPress(ControllingPlayer, out player, new[] { Keys.Escape }, Buttons.B, Buttons.Back))
                OnCancel(this, new PlayerIndexEventArgs(player));
        }

        /// <summary>
        /// Cancelling a menu takes it off the screen.
        /// </summary>
        protected virtual void OnCancel(object sender, PlayerIndexEventArgs e)
        {
            ExitScreen();
        }

        /// <summary>
        /// Draws the title and one entry per line, the selected one marked in yellow, all faded
        /// with the transition.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            SpriteFont font = ScreenManager.Font;
            float fade = TransitionAlpha / 255f;
            Vector2 position = new Vector2(60, 30);

            spriteBatch.Begin();
            spriteBatch.DrawString(font, menuTitle, position, Color.White * fade);
            for (int i = 0; i < menuEntries.Count; i++)
            {
                position.Y += font.LineSpacing;
                bool selected = i == selectedEntry;
                spriteBatch.DrawString(font, (selected ? "> " : "  ") + menuEntries[i].Text, position,
                    (selected ? Color.Yellow : Color.White) * fade);
            }
            spriteBatch.End();
        }
    }
}
