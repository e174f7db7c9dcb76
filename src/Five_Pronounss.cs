/*
 * Offers five pronoun topics on a menu drawn over a full-screen background. The constructor wires
 * each entry's Selected event to a handler. Each handler pushes the matching topic screen for the
 * player who chose it and plays a click. LoadContent must run before any selection, because the
 * handlers use the click sound it loads. Draw paints the background first so the base menu drawing
 * lands on top of it.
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
    class Five_Pronounss : MenuScreen
    {
        /// <summary>
        /// Entries are added in the order shown. The empty title passed to the base leaves the
        /// background picture to label the menu.
        /// </summary>
        public Five_Pronounss()
            : base("")
        {
            MenuEntry demonstratives = new MenuEntry("Demonstrative Pronouns");
            demonstratives.Selected += Demonstratives_Selected;
            MenuEntries.Add(demonstratives);

            MenuEntry indefinite = new MenuEntry("Indefinite Pronouns");
            indefinite.Selected += Indefinite_Selected;
            MenuEntries.Add(indefinite);

            MenuEntry intensive = new MenuEntry("Intensive Pronouns");
            intensive.Selected += Intensive_Selected;
            MenuEntries.Add(intensive);

            MenuEntry reflexive = new MenuEntry("Reflexive Pronouns");
            reflexive.Selected += Reflexive_Selected;
            MenuEntries.Add(reflexive);

            MenuEntry interrogative = new MenuEntry("Interrogative Pronouns");
            interrogative.Selected += Interrogative_Selected;
            MenuEntries.Add(interrogative);
        }



        #region Initialization

        /// <summary>
        /// Loaded in LoadContent and shared by all five handlers; a selection made before loading
        /// would find it null.
        /// </summary>
        SoundEffect click;
        Texture2D backgroundTexture;

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");

            click = content.Load<SoundEffect>("Soundeffect//Click");
            backgroundTexture = content.Load<Texture2D>("Background//Pronouns background");
        }

        public override void UnloadContent()
        {
            content.Unload();
        }
        #endregion

        #region "Handle UI"

        /// <summary>
        /// AddScreen runs before the click plays, and it passes e.PlayerIndex so the new screen
        /// knows which controller opened it.
        /// </summary>
        void Reflexive_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Reflexive_Pronouns(), e.PlayerIndex);
            click.Play();

        }

        void Interrogative_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Interrogative_Pronouns(), e.PlayerIndex);
            click.Play();
        }

        void Intensive_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Intensive_Pronouns(), e.PlayerIndex);
            click.Play();
        }

        void Indefinite_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Indefinite_pronouns(), e.PlayerIndex);
            click.Play();
        }

        void Demonstratives_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Demonstratives(), e.PlayerIndex);
            click.Play();
        }

        /// <summary>
        /// Shared by LoadContent, which creates it on the first call only, and UnloadContent, which
        /// frees the click and the background together.
        /// </summary>
        ContentManager content;
        #endregion


        #region Draw

        public override void Draw(GameTime gameTime)
        {

            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fullscreen = new Rectangle(0, 0, viewport.Width, viewport.Height);

            spriteBatch.Begin();

            // TransitionAlpha goes into all three colour channels, so the background dims as the
            // screen fades: at 64 each channel is scaled to about a quarter.
            spriteBatch.Draw(backgroundTexture, fullscreen, new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));

            spriteBatch.End();

            // Called after spriteBatch.End, so the base drawing opens its own batch and covers the
            // background.
            base.Draw(gameTime);
        }
        #endregion
    }
}
