using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Grammar_101
{
    /// <summary>
    /// A lesson screen as Idioms_20 and Homonyms3 are: one full-screen picture that fades in from
    /// black, and a single Back entry, not drawn, bound to the inherited cancel handler. Each
    /// lesson names its own picture.
    /// </summary>
    class LessonScreen : MenuScreen
    {
        readonly string pictureName;
        ContentManager content;
        Texture2D backgrounds;

        public LessonScreen(string pictureName)
            : base("")
        {
            this.pictureName = pictureName;
            MenuEntry back = new MenuEntry("Back");
            MenuEntries.Add(back);
            back.Selected += OnCancel;
        }

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            // Keeps the next Update from catching up on the time spent loading.
            ScreenManager.Game.ResetElapsedTime();
            backgrounds = content.Load<Texture2D>(pictureName);
            base.LoadContent();
        }

        public override void UnloadContent()
        {
            content.Unload();
        }

        /// <summary>
        /// The page is always treated as uncovered, as the existing lesson screens do.
        /// </summary>
        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            base.Update(gameTime, otherScreenHasFocus, false);
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            byte fade = TransitionAlpha;

            spriteBatch.Begin();
            spriteBatch.Draw(backgrounds, new Rectangle(0, 0, viewport.Width, viewport.Height), new Color(fade, fade, fade));
            spriteBatch.End();
        }
    }
}
