/*
 * Offers eight pages of easily confused and misused words as a text menu. The constructor builds
 * the entries in page order and binds each one to its own handler. Each handler pushes a fresh
 * page screen for the selecting player and plays a click. The screen loads only the click sound,
 * so LoadContent must run before any entry is chosen. The class does not override Draw and loads
 * no background.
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
    class Misused_Words_menu : MenuScreen
    {
        /// <summary>
        /// The base title is empty, and the entries appear in the order added, page 1 first,
        /// whichever order the handlers are declared in.
        /// </summary>
        public Misused_Words_menu()
            : base("")
        {
            // Every entry label shares the same text apart from the trailing page number.
            MenuEntry misused_words1 = new MenuEntry("100 Easily Confused and Misused Words 1");
            misused_words1.Selected += misused_words1_Selected;
            MenuEntries.Add(misused_words1);

            MenuEntry misused_words2 = new MenuEntry("100 Easily Confused and Misused Words 2");
            misused_words2.Selected += misused_words2_Selected;
            MenuEntries.Add(misused_words2);

            MenuEntry misused_words3 = new MenuEntry("100 Easily Confused and Misused Words 3");
            misused_words3.Selected += misused_words3_Selected;
            MenuEntries.Add(misused_words3);

            MenuEntry misused_words4 = new MenuEntry("100 Easily Confused and Misused Words 4");
            misused_words4.Selected += misused_words4_Selected;
            MenuEntries.Add(misused_words4);

            MenuEntry misused_words5 = new MenuEntry("100 Easily Confused and Misused Words 5");
            misused_words5.Selected += misused_words5_Selected;
            MenuEntries.Add(misused_words5);

            MenuEntry misused_words6 = new MenuEntry("100 Easily Confused and Misused Words 6");
            misused_words6.Selected += misused_words6_Selected;
            MenuEntries.Add(misused_words6);

            MenuEntry misused_words7 = new MenuEntry("100 Easily Confused and Misused Words 7");
            misused_words7.Selected += misused_words7_Selected;
            MenuEntries.Add(misused_words7);

            MenuEntry misused_words8 = new MenuEntry("100 Easily Confused and Misused Words 8");
            misused_words8.Selected += misused_words8_Selected;
            MenuEntries.Add(misused_words8);
        }

        #region Initialization

        /// <summary>
        /// content is created in LoadContent and freed in UnloadContent. click is read by all eight
        /// handlers, so it must be loaded before any selection.
        /// </summary>
        SoundEffect click;
        ContentManager content;

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            // The click sound is the only asset this screen loads, so Unload frees just the sound.
            click = content.Load<SoundEffect>("Soundeffect//Click");
            
        }

        public override void UnloadContent()
        {
            content.Unload();
        }
        #endregion

        #region "Handle UI"

        /// <summary>
        /// AddScreen passes e.PlayerIndex so the page knows which controller opened it, and the
        /// click plays only after the page has been added.
        /// </summary>
        void misused_words8_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Misused_Words_8(), e.PlayerIndex);
            click.Play();

        }

        void misused_words7_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Misused_Words_7(), e.PlayerIndex);
            click.Play();

        }

        void misused_words6_Selected(object sender, PlayerIndexEventArgs e)
        {
            // Opens the same page class that shows the sixth misused-words picture with a Back
            // entry.
            ScreenManager.AddScreen(new Misused_Words_6(), e.PlayerIndex);
            click.Play();

        }

        void misused_words5_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Misused_Words_5(), e.PlayerIndex);
            click.Play();

        }

        void misused_words4_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Misused_Words_4(), e.PlayerIndex);
            click.Play();

        }

        void misused_words3_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Misused_Words_3(), e.PlayerIndex);
            click.Play();

        }

        void misused_words2_Selected(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.AddScreen(new Misused_Words_2(), e.PlayerIndex);
            click.Play();
        }

        void misused_words1_Selected(object sender, PlayerIndexEventArgs e)
        {
            // Every selection builds a new page, so choosing the same entry twice stacks two
            // separate instances.
            ScreenManager.AddScreen(new Misused_Words_1(), e.PlayerIndex);
            click.Play();
        }
        #endregion
    }
}
