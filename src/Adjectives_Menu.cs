/*
 * Builds a four-entry adjectives menu in which each entry pushes its own lesson screen for the
 * selecting player and plays a click. The constructor wires each entry's Selected event to one
 * handler, and the entries are added in the order they are built. LoadContent gives the screen a
 * private ContentManager holding the click sound and the adjectives background. The handlers and
 * Draw read both of those assets, so LoadContent must run before any selection or frame.
 * UnloadContent drops them all together, and Draw puts the background beneath the base menu's own
 * drawing.
 */
using System;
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
    class Adjectives_Menu : MenuScreen
    {
        public Adjectives_Menu()
            : base("")
        {
            MenuEntry What_is_an_adjective = new MenuEntry("What is an adjective?");
            What_is_an_adjective.Selected += new EventHandler<PlayerIndexEventArgs>(What_is_an_adjective_Selected);
            MenuEntries.Add(What_is_an_adjective);

            MenuEntry three_kinds_of_Adjective = new MenuEntry("Three kinds of Adjectives");
            three_kinds_of_Adjective.Selected += new EventHandler<PlayerIndexEventArgs>(three_kinds_of_Adjective_Selected);
            MenuEntries.Add(three_kinds_of_Adjective);
            
            MenuEntry Comparsion_of_Adjectives = new MenuEntry("Comparison of Adjectives");
            Comparsion_of_Adjectives.Selected += new EventHandler<PlayerIndexEventArgs>(Comparsion_of_Adjective_Selected);
            MenuEntries.Add(Comparsion_of_Adjectives);

            MenuEntry Where_Adjective = new MenuEntry("Where an Adjective Goes in a Sentence");
            Where_Adjective.Selected += new EventHandler<PlayerIndexEventArgs>(Where_Adjective_Selected);
            MenuEntries.Add(Where_Adjective);
        }
        SoundEffect click;
        ContentManager content;
        Texture2D backgroundTexture;

        public override void LoadContent()
        {
            // The null check keeps a single manager even if LoadContent runs more than once.
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            click = content.Load<SoundEffect>("Soundeffect//Click");
            backgroundTexture = content.Load<Texture2D>("Background//Adjectives background");

        }

        public override void UnloadContent()
        {
            // Unloads every asset this screen's manager loaded; it needs the manager that
            // LoadContent created.
            content.Unload();
        }
        void Where_Adjective_Selected(object sender, PlayerIndexEventArgs e)
        {
            // Passes the player index from the event on to the new screen, then plays the click.
            ScreenManager.AddScreen(new Where_Adjectives(), e.PlayerIndex);
            click.Play();
        }

        void Comparsion_of_Adjective_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Comparsion_of_Adjectives(), e.PlayerIndex);
            click.Play();
        }

        void three_kinds_of_Adjective_Selected(object sender, PlayerIndexEventArgs e)
        {
            // Each handler follows the same order: it adds the screen first and then plays the
            // sound loaded in LoadContent.
            ScreenManager.AddScreen(new three_kinds_of_Adjective_menu(), e.PlayerIndex);
            click.Play();
        }

        void What_is_an_adjective_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new What_is_an_adjective_menu(), e.PlayerIndex);
            click.Play();
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spritebatch = ScreenManager.SpriteBatch;
            Viewport view = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fulscreen = new Rectangle(0, 0, view.Width, view.Height);
            spritebatch.Begin();
            // Grey tint taken from the byte transition value: 255 leaves the image unchanged, 0
            // turns it black, and 128 is roughly half as bright.
            spritebatch.Draw(backgroundTexture, fulscreen, new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
            spritebatch.End();
            // Called after the batch is ended, so the base's drawing appears over the background.
            base.Draw(gameTime);
        }
    }
}
