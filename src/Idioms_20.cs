/*
 * Shows one idiom page as a full-screen picture with a Back entry. The picture is loaded through a
 * ContentManager that belongs to this screen and is freed with it. Draw stretches the picture to
 * the viewport with a grey tint taken from TransitionAlpha.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Grammar_101
{
    class Idioms_20 : MenuScreen
    {
        #region Fields

        /// <summary>
        /// Exists only after LoadContent, which UnloadContent relies on.
        /// </summary>
        ContentManager content;
        Texture2D backgrounds;

        #endregion

        #region Initialization

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");

            // XNA's ResetElapsedTime keeps the game from trying to catch up on time that passed
            // before this call.
            ScreenManager.Game.ResetElapsedTime();

            backgrounds = content.Load<Texture2D>("Idioms//Idioms 20");

            base.LoadContent();
        }

        public override void UnloadContent()
        {
            content.Unload();
        }

        #endregion

        /// <summary>
        /// Whatever is passed as coveredByOtherScreen, the base always receives false.
        /// </summary>
        public override void Update(GameTime gameTime,
             bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            // Otherwise this screen can get confused when kept alive in the background.
            base.Update(gameTime, otherScreenHasFocus, false);
        }

        #region Draw

        public override void Draw(GameTime gameTime)
        {

            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            // Sizes the picture to the viewport, so any texture size fills the screen: a 1280x720
            // viewport gives a 1280x720 target.
            Rectangle fullscreen = new Rectangle(0, 0, viewport.Width, viewport.Height);
            // All three channels take this byte while alpha stays at 255, so 255 shows the picture
            // unchanged and 0 draws it black.
            byte fade = TransitionAlpha;

            spriteBatch.Begin();

            // Draw the background rectangle.
            spriteBatch.Draw(backgrounds, fullscreen, new Color(fade, fade, fade));

            // base.Draw is not called here, so this method itself draws only the picture.
            spriteBatch.End();
        }
        #endregion

        public Idioms_20()
            : base("")
        {
            // Create our menu entries.
            MenuEntry back = new MenuEntry("Back");
            MenuEntries.Add(back);
            // Back is the only entry and is handled by the inherited OnCancel.
            back.Selected += OnCancel;
        }
    }
}
