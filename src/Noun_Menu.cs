/*
 * Presents the noun topics as a seven-entry menu over a full-screen background. The constructor
 * ties each entry to a handler. Each handler opens the matching topic for the player who chose it
 * and then plays a click loaded in LoadContent. Six handlers push their topic with
 * ScreenManager.AddScreen. The common and proper nouns entry instead goes through
 * LoadingScreen.Load. Draw paints the background before the base drawing, so the background sits
 * underneath.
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
    class Noun_Menu : MenuScreen
    {
        #region Constructor

        /// <summary>
        /// Entries display in the order added, from "What is a noun?" down to the eight uses of
        /// nouns. The base title is empty.
        /// </summary>
        public Noun_Menu()
            : base("")
        {
            MenuEntry intro = new MenuEntry("What is a noun?");
            intro.Selected += intro_Selected;
            MenuEntries.Add(intro);

            MenuEntry kinds = new MenuEntry("Kinds of Nouns");
            kinds.Selected += Kinds_of_nouns_Selected;
            MenuEntries.Add(kinds);

            MenuEntry commonAndProper = new MenuEntry("Common and proper nouns");
            commonAndProper.Selected += Common_and_proper_Selected;
            MenuEntries.Add(commonAndProper);

            MenuEntry concreteAndAbstract = new MenuEntry("Concrete and Abstract Nouns");
            concreteAndAbstract.Selected += concrete_Abstract_Selected;
            MenuEntries.Add(concreteAndAbstract);

            MenuEntry collective = new MenuEntry("Collective Nouns");
            collective.Selected += collective_nouns_Selected;
            MenuEntries.Add(collective);

            MenuEntry compound = new MenuEntry("Compound Nouns");
            compound.Selected += Compound_Nouns_Selected;
            MenuEntries.Add(compound);

            MenuEntry eightUses = new MenuEntry("Eight Uses of Nouns");
            eightUses.Selected += eight_Nouns_Selected;
            MenuEntries.Add(eightUses); 
        } 
        #endregion

        #region Initialization

        /// <summary>
        /// All three fields are set or used only through LoadContent and UnloadContent; the
        /// handlers need click to be loaded before any selection.
        /// </summary>
        SoundEffect click;
        ContentManager content;
        Texture2D backgroundTexture;

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            // Both assets come from one manager, so a single Unload frees them together.
            click = content.Load<SoundEffect>("Soundeffect//Click");
            backgroundTexture = content.Load<Texture2D>("Background//Nouns background");
        }

        public override void UnloadContent()
        {
            content.Unload();
        }
        #endregion
        
        #region "Handle UI"

        void eight_Nouns_Selected(object sender, PlayerIndexEventArgs e)
        {
            // The new screen receives e.PlayerIndex, tying it to the controller that made the
            // choice; the click plays after the screen is added.
            ScreenManager.AddScreen(new eight_uses_of_Nouns(), e.PlayerIndex);
            click.Play();

        }

        void Compound_Nouns_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Compound_Nounss(), e.PlayerIndex);
            click.Play();
        }

        void collective_nouns_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Collective_Nouns_menu(), e.PlayerIndex); 
            click.Play();
        }

        void concrete_Abstract_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Concrete_and_Abstract(), e.PlayerIndex);
            click.Play();
        }

        void Common_and_proper_Selected(object sender, PlayerIndexEventArgs e)
        {
            // The only entry that goes through LoadingScreen.Load instead of AddScreen. It passes
            // the screen manager, true, the selecting player and the new menu screen.
            LoadingScreen.Load(ScreenManager, true, e.PlayerIndex, new Common_and_proper_Menu());
            click.Play();
        }

        void Kinds_of_nouns_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Kinds_of_nouns_menu(), e.PlayerIndex);
            click.Play();
        }

        void intro_Selected(object sender, PlayerIndexEventArgs e)
        {
            // A new instance is created on every selection, so repeated choices never share state.
            ScreenManager.AddScreen(new intros(), e.PlayerIndex);
            click.Play();
        }
        #endregion
        #region Draw

        public override void Draw(GameTime gameTime)
        {

            SpriteBatch spriteBatch = ScreenManager.SpriteBatch;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fullscreen = new Rectangle(0, 0, viewport.Width, viewport.Height);

            spriteBatch.Begin();

            // Equal red, green and blue from TransitionAlpha, with full alpha, dim the background
            // as the screen fades: 0 draws it black and 255 unchanged.
            spriteBatch.Draw(backgroundTexture, fullscreen, new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));

            spriteBatch.End();

            // Drawn after End, so the base drawing is layered above the background.
            base.Draw(gameTime);
        }
        #endregion
    }
}
