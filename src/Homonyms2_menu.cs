/*
 * Builds a four-entry menu in which each entry opens one of the Homonyms 7 to 10 screens for the
 * selecting player and plays a click. Its private ContentManager loads only the click sound.
 * Because there is no Draw override, the inherited drawing is all this screen shows. Each handler
 * reads click, which is set only in LoadContent, so loading must come before any selection.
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
    class Homonyms2_menu : MenuScreen
    {
        SoundEffect click;
        ContentManager content;

        public Homonyms2_menu()
            : base("")
        {
            MenuEntry Homony7_Menu = new MenuEntry("Homonyms 7");
            Homony7_Menu.Selected += new EventHandler<PlayerIndexEventArgs>(Homony7_Selected);
            MenuEntries.Add(Homony7_Menu);

            MenuEntry Homony8_Menu = new MenuEntry("Homonyms 8");
            Homony8_Menu.Selected += new EventHandler<PlayerIndexEventArgs>(Homony8_Selected);
            MenuEntries.Add(Homony8_Menu);

            MenuEntry Homony9_Menu = new MenuEntry("Homonyms 9");
            Homony9_Menu.Selected += new EventHandler<PlayerIndexEventArgs>(Homony9_Selected);
            MenuEntries.Add(Homony9_Menu);

            MenuEntry Homony10_Menu = new MenuEntry("Homonyms 10");
            Homony10_Menu.Selected += new EventHandler<PlayerIndexEventArgs>(Homony10_Selected);
            MenuEntries.Add(Homony10_Menu);
        }
        public override void LoadContent()
        {
            // The manager is made once and reused if LoadContent runs again.
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            click = content.Load<SoundEffect>("Soundeffect//Click");
        }

        public override void UnloadContent()
        {
            // Frees the click sound and anything else this screen's manager loaded; it relies on
            // LoadContent having created content.
            content.Unload();
        }
        void Homony10_Selected(object sender, PlayerIndexEventArgs e)
        {
            // The player index from the event is given to the new screen before the click plays.
            ScreenManager.AddScreen(new Homonyms10(), e.PlayerIndex);
            click.Play();
        }
        void Homony9_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Homonyms9(), e.PlayerIndex);
            click.Play();
        }
        void Homony8_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Homonyms8(), e.PlayerIndex);
            click.Play();
        }
        void Homony7_Selected(object sender, PlayerIndexEventArgs e)
        {
            // The handlers are declared in reverse menu order, but each one is tied to its entry
            // in the constructor.
            ScreenManager.AddScreen(new Homonyms7(), e.PlayerIndex);
            click.Play();
        }
    }
}
