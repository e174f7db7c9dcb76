/*
 * Builds a three-entry run-ons menu in which each entry pushes one of three lesson screens for the
 * selecting player and plays a click. The constructor connects each entry's Selected event to a
 * handler. LoadContent creates a private ContentManager holding the click sound and a background.
 * The handlers and Draw use those assets, so they need LoadContent to have run. Draw places the
 * background under the base menu's drawing, and UnloadContent frees every asset the manager
 * loaded.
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
    class Run_ons_menus : MenuScreen
    {
        public Run_ons_menus()
            : base("")
        {

            MenuEntry run_ons1_menu = new MenuEntry("Run ons 1");
            run_ons1_menu.Selected += new EventHandler<PlayerIndexEventArgs>(run_ons1_Selected);
            MenuEntries.Add(run_ons1_menu);

            MenuEntry run_ons2_menu = new MenuEntry("Run ons 2");
            run_ons2_menu.Selected += new EventHandler<PlayerIndexEventArgs>(run_ons2_Selected);
            MenuEntries.Add(run_ons2_menu);

            MenuEntry run_ons3_menu = new MenuEntry("Run ons 3");
            run_ons3_menu.Selected += new EventHandler<PlayerIndexEventArgs>(run_ons3_Selected);
            MenuEntries.Add(run_ons3_menu);
        }
        SoundEffect click;
        ContentManager content;
        Texture2D backgroundTexture;

        public override void LoadContent()
        {
            // Only the first LoadContent call creates the manager; later calls reuse it.
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            click = content.Load<SoundEffect>("Soundeffect//Click");
            backgroundTexture = content.Load<Texture2D>("Background//Building Sentence background");

        }

        public override void UnloadContent()
        {
            // Unloads every asset this screen loaded; content is set only in LoadContent.
            content.Unload();
        }
        void run_ons3_Selected(object sender, PlayerIndexEventArgs e)
        {
            // The player index from the event goes to the new screen, and the click plays after
            // the screen is added.
            ScreenManager.AddScreen(new run_ons3(), e.PlayerIndex);
            click.Play();
        }

        void run_ons2_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new run_ons2(), e.PlayerIndex);
            click.Play();
        }

        void run_ons1_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new run_ons1(), e.PlayerIndex);
            click.Play();
        }

        public override void Draw(GameTime gameTime)
        {
            SpriteBatch spritebatch = ScreenManager.SpriteBatch;
            Viewport view = ScreenManager.GraphicsDevice.Viewport;
            Rectangle fulscreen = new Rectangle(0, 0, view.Width, view.Height);
            spritebatch.Begin();
            // Covers the whole viewport with a grey tint from the byte TransitionAlpha: 255 draws
            // the image as stored, 0 draws it black.
            spritebatch.Draw(backgroundTexture, fulscreen, new Color(TransitionAlpha, TransitionAlpha, TransitionAlpha));
            spritebatch.End();
            // Called once the batch has ended, so the base's drawing appears on top of the
            // background.
            base.Draw(gameTime);
        }
    }
}
