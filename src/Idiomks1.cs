/*
 * Offers a menu of nine idiom pages, numbered 7 through 15, over a full-screen background. The
 * constructor builds one entry for each page and attaches a handler to it. Each handler pushes a
 * new instance of its page for the selecting player and then plays a click. LoadContent supplies
 * both the click and the background from this screen's own ContentManager, so it has to run before
 * any entry can be selected. Draw lays the background down before the base drawing.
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
    class Idiomks1 : MenuScreen
    {
        /// <summary>
        /// Entries appear in the order added, 7 to 15, whatever order the handlers below are
        /// declared in. Each entry gets its own distinct handler.
        /// </summary>
        public Idiomks1()
            : base("")
        {
            MenuEntry idiom7 = new MenuEntry("Idioms 7");
            idiom7.Selected += Idiom7_Selected;
            MenuEntries.Add(idiom7);

            MenuEntry idiom8 = new MenuEntry("Idioms 8");
            idiom8.Selected += Idiom8_Selected;
            MenuEntries.Add(idiom8);

            MenuEntry idiom9 = new MenuEntry("Idioms 9");
            idiom9.Selected += Idiom9_Selected;
            MenuEntries.Add(idiom9);

            MenuEntry idiom10 = new MenuEntry("Idioms 10");
            idiom10.Selected += Idiom10_Selected;
            MenuEntries.Add(idiom10);

            MenuEntry idiom11 = new MenuEntry("Idioms 11");
            idiom11.Selected += Idiom11_Selected;
            MenuEntries.Add(idiom11);

            MenuEntry idiom12 = new MenuEntry("Idioms 12");
            idiom12.Selected += Idiom12_Selected;
            MenuEntries.Add(idiom12);

            MenuEntry idiom13 = new MenuEntry("Idioms 13");
            idiom13.Selected += Idiom13_Selected;
            MenuEntries.Add(idiom13);

            MenuEntry idiom14 = new MenuEntry("Idioms 14");
            idiom14.Selected += Idiom14_Selected;
            MenuEntries.Add(idiom14);

            MenuEntry idiom15 = new MenuEntry("Idioms 15");
            idiom15.Selected += Idiom15_Selected;
            MenuEntries.Add(idiom15);
        }

        #region "Handle UI"

        /// <summary>
        /// Each handler creates a fresh page every time, so choosing the same entry twice stacks
        /// two separate instances.
        /// </summary>
        void Idiom15_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_15(), e.PlayerIndex);
            click.Play();
        }

        void Idiom14_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_14(), e.PlayerIndex);
            click.Play();
        }

        void Idiom13_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_13(), e.PlayerIndex);
            click.Play();
        }

        void Idiom12_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_12(), e.PlayerIndex);
            click.Play();
        }

        void Idiom11_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_11(), e.PlayerIndex);
            click.Play();
        }

        void Idiom10_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_10(), e.PlayerIndex);
            click.Play();
        }

        void Idiom9_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_9(), e.PlayerIndex);
            click.Play();
        }

        void Idiom8_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_8(), e.PlayerIndex);
            click.Play();
        }

        void Idiom7_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Idioms_7(), e.PlayerIndex);
            click.Play();
        }

        /// <summary>
        /// Created lazily in LoadContent and never replaced, so a repeated LoadContent call reuses
        /// the same manager.
        /// </summary>
        ContentManager content; 
        #endregion

        #region Initialization

        /// <summary>
        /// Both fields are filled only by LoadContent; the handlers read click and Draw reads
        /// backgroundTexture.
        /// </summary>
        SoundEffect click;
        Texture2D backgroundTexture;

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");

            click = content.Load<SoundEffect>("Soundeffect//Click");
            // Asset names resolve under the "Content" root given to the ContentManager.
            backgroundTexture = content.Load<Texture2D>("Background//Idioms background");
        }

        public override void UnloadContent()
        {
            // Frees the click sound and the background together, since one manager loaded both.
            content.Unload();
        }
        #endregion
        #region Draw

        public override void Draw(GameTime gameTime)
        {

            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fullscreen = new Rectangle(0, 0, viewport.Width, viewport.Height);

            spriteBatch.Begin();

            // The fade is a grey tint with alpha left at 255: at a TransitionAlpha of 200, each
            // colour channel is scaled to about 78 percent.
            spriteBatch.Draw(backgroundTexture, fullscreen, new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));

            spriteBatch.End();

            // Runs after End so the base drawing sits above the background.
            base.Draw(gameTime);
        }
        #endregion
    }
}
