/*
 * Builds the first menu. Each entry creates a new screen when chosen, pushes it for the player who
 * chose it, then plays a click; cancelling exits the game. The click is loaded through the
 * screen's own ContentManager in LoadContent, which ScreenManager.AddScreen calls before the menu
 * can take any input.
 */
using System;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace Grammar_101
{
    /// <summary>
    /// The first screen: the topic menus, then the lessons that no menu opens. Choosing an entry
    /// opens its screen for the player who chose it and plays a click; cancelling quits the game.
    /// </summary>
    class MainMenuScreen : MenuScreen
    {
        SoundEffect click;
        ContentManager content;

        public MainMenuScreen()
            : base("Main Menu")
        {
            AddEntry("A Crash Course in Sentence", () => new A_Crash_Course_in_Sentence());
            AddEntry("Nouns", () => new Noun_Menu());
            AddEntry("Pronouns", () => new Five_Pronounss());
            AddEntry("Adjectives", () => new Adjectives_Menu());
            AddEntry("Run-on Sentences", () => new Run_ons_menus());
            AddEntry("100 Easily Confused and Misused Words", () => new Misused_Words_menu());
            AddEntry("Homonyms 7 to 10", () => new Homonyms2_menu());
            AddEntry("Idioms 7 to 15", () => new Idiomks1());
            AddEntry("Acronyms", () => new Acronyms_1());
            AddEntry("Capitalization", () => new capitalize1());
            AddEntry("Spelling", () => new spelling_2());
            AddEntry("Proper Adjectives", () => new Proper_Adjectives_1());
            AddEntry("Homonyms 3", () => new Homonyms3());
            AddEntry("Idioms 4", () => new Idiomssss_4());
            AddEntry("Idioms 20", () => new Idioms_20());
            AddEntry("Idioms 21", () => new Idioms_21());
            AddEntry("Idioms 31", () => new Idioms_31());
            AddEntry("Idioms 32", () => new Idioms_32());
            AddEntry("Idioms 43", () => new Idioms_43());
            AddEntry("Idioms 51", () => new Idioms_51());
            AddEntry("Idioms 62", () => new Idioms_62());
            AddEntry("Idioms 74", () => new Idioms_74());
            AddEntry("Idioms 86", () => new Idioms_86());
        }

        /// <summary>
        /// Takes a factory rather than a screen so that every choice opens a fresh instance. A
        /// reused screen would come back with its content unloaded and its exiting flag still set.
        /// </summary>
        void AddEntry(string text, Func<GameScreen> screen)
        {
            MenuEntry entry = new MenuEntry(text);
            entry.Selected += (sender, e) =>
            {
                // e.PlayerIndex comes from InputState.IsNewPress, so player four's A makes four
                // the new screen's controlling player, while the keyboard always reports player
                // one.
                ScreenManager.AddScreen(screen(), e.PlayerIndex);
                click.Play();
            };
            MenuEntries.Add(entry);
        }

        public override void LoadContent()
        {
            if (content == null)
                content = new ContentManager(ScreenManager.Game.Services, "Content");
            click = content.Load<SoundEffect>("Soundeffect//Click");
        }

        /// <summary>
        /// Replaces the base cancel, which would only exit this screen: Escape, B or Back here
        /// closes the whole game.
        /// </summary>
        protected override void OnCancel(object sender, PlayerIndexEventArgs e)
        {
            ScreenManager.Game.Exit();
        }
    }
}
