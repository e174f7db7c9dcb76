/*
 * Displays the "Idioms 32" lesson image across the whole viewport, with a lone Back entry that
 * runs the inherited cancel handler. LoadContent fills this screen's own ContentManager, Draw
 * scales the image to the viewport size, and UnloadContent empties that manager.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

namespace Grammar_101
{
    class Idioms_32 : MenuScreen
    {
        ContentManager content;
        Texture2D backgrounds;
        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            // After the load, the game clock is reset so the next Update does not count the
            // loading time as a long frame.
            ScreenManager.Game.ResetElapsedTime();
            backgrounds = content.Load<Texture2D>("Idioms//Idioms 32");
            base.LoadContent();
        }

        public override void UnloadContent()
        {
            content.Unload();
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Forwards false in place of coveredByOtherScreen, whatever the screen manager passed.
            base.Update(gameTime, otherScreenHasFocus, false);
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spritebatch = ScreenManager.SpriteBatch;
            Viewport view = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fulscreen = new Rectangle(0, 0, view.Width, view.Height);
            byte fade = TransitionAlpha;
            spritebatch.Begin();
            // The fade value is used for all three colour channels: 255 keeps the image as is and
            // 0 blacks it out; no base.Draw call follows.
            spritebatch.Draw(backgrounds, fulscreen, new Color(fade, fade, fade));
            spritebatch.End();
        }
        public Idioms_32()
            : base("")
        {
            MenuEntry back = new MenuEntry("Back");
            MenuEntries.Add(back);
            back.Selected += OnCancel;

        }
    }
}
