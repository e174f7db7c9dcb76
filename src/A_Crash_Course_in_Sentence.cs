/*
 * Builds a three-entry menu in which each entry pushes a new lesson screen for the player who
 * chose it and then plays a click. The constructor hooks each MenuEntry's Selected event to a
 * handler. LoadContent creates this screen's own ContentManager and loads the click sound and the
 * background. The handlers and Draw use those assets, so they depend on LoadContent having run
 * first. Draw paints the background under whatever the base menu draws, and UnloadContent frees
 * every asset this manager loaded.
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
    class A_Crash_Course_in_Sentence : MenuScreen
    {
        public A_Crash_Course_in_Sentence()
            : base("")
        {

            MenuEntry Crash_Course_menu = new MenuEntry("A Crash Course in Sentence");
            Crash_Course_menu.Selected += new EventHandler<PlayerIndexEventArgs>(intro_Selected);
            MenuEntries.Add(Crash_Course_menu);

            MenuEntry Parts_Of_Speech_menu = new MenuEntry("Parts of Speech");
            Parts_Of_Speech_menu.Selected += new EventHandler<PlayerIndexEventArgs>(Parts_of_speech_Selected);
            MenuEntries.Add(Parts_Of_Speech_menu);

            MenuEntry The_Parts_of_Sentence_menu = new MenuEntry("The Parts of a sentence");
            The_Parts_of_Sentence_menu.Selected += new EventHandler<PlayerIndexEventArgs>(The_Parts_Sentence_Selected);
            MenuEntries.Add(The_Parts_of_Sentence_menu);

        }
        SoundEffect click;
        ContentManager content;
        Texture2D backgroundTexture;

        public override void LoadContent()
        {
            // The manager is created only once, so a repeated LoadContent call reuses it instead
            // of making a second one.
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            click = content.Load<SoundEffect>("Soundeffect//Click");
            backgroundTexture = content.Load<Texture2D>("Background//Building Sentence background");

        }

        public override void UnloadContent()
        {
            // Releases everything loaded through this screen's own manager; content exists only
            // after LoadContent.
            content.Unload();
        }
        void The_Parts_Sentence_Selected(object sender, PlayerIndexEventArgs e)
        {
            // The new screen gets the index of the player who selected the entry, taken from the
            // event.
            ScreenManager.AddScreen(new The_Parts_Sentence_menu(), e.PlayerIndex);
            click.Play();
        }

        void Parts_of_speech_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Parts_of_Speechs(), e.PlayerIndex);
            click.Play();
        }

        void intro_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Crash_Course_intro(), e.PlayerIndex);
            click.Play();
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spritebatch = ScreenManager.SpriteBatch;
            Viewport view = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fulscreen = new Rectangle(0, 0, view.Width, view.Height);
            spritebatch.Begin();
            // The image is stretched over the whole viewport and tinted grey by the byte
            // TransitionAlpha: 255 draws it as stored, 0 draws it black, and 128 gives about half
            // brightness.
            spritebatch.Draw(backgroundTexture, fulscreen, new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
            spritebatch.End();
            // Runs after End, so anything the base draws lands on top of the background.
            base.Draw(gameTime);
        }
    }
}
