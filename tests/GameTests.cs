/*
 * Drives the real game one frame at a time to check the menu tree, lesson fades, the loading
 * screen, selection wrapping and player control. A single GameFixture keeps one GrammarGame for
 * every test, and each test's constructor strips the screen stack back to the main menu. Input is
 * injected by building InputState objects with only the current frame set and passing them
 * straight to HandleInput, so every pressed key counts as new. Content counts are read by
 * reflection from each screen's private ContentManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Grammar_101;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The real game in a real window (under Xvfb), started once: MonoGame's sound does not start
/// again in the same process once a game is disposed.
/// </summary>
public sealed class GameFixture : IDisposable
{
    internal readonly GrammarGame Game = new GrammarGame();

    public GameFixture()
    {
        // The first frame initializes the game, so the main menu is on the stack before any test
        // starts.
        Game.RunOneFrame();
    }

    public void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>
/// Each test starts from the main menu alone and runs the game one frame at a time.
/// </summary>
public sealed class GameTests : IClassFixture<GameFixture>
{
    readonly GrammarGame game;
    readonly ScreenManager manager;

    public GameTests(GameFixture fixture)
    {
        game = fixture.Game;
        manager = game.Components.OfType<ScreenManager>().Single();
        // Skip(1) keeps the main menu, and RemoveScreen unloads each leftover screen's content. A
        // main menu left faded out by an earlier test fades back in on later frames, since nothing
        // covers it any more.
        foreach (GameScreen screen in manager.GetScreens().Skip(1))
            manager.RemoveScreen(screen);
    }

    GameScreen Top
    {
        get { return manager.GetScreens().Last(); }
    }

    /// <summary>
    /// Enough frames for a screen to fade fully in or out.
    /// </summary>
    void RunFrames(int count = 40)
    {
        // At MonoGame's default fixed step of 1/60 s, each frame moves transitionPosition by about
        // 0.033, so about 30 frames take it from one end to the other.
        for (int i = 0; i < count; i++)
            game.RunOneFrame();
    }

    static InputState Press(Keys key)
    {
        InputState input = new InputState();
        // LastKeyboard stays at its default with no keys down, so IsNewPress sees the key as just
        // pressed.
        input.CurrentKeyboard = new KeyboardState(key);
        return input;
    }

    static InputState Press(PlayerIndex player, Buttons button, float leftStickY = 0)
    {
        InputState input = new InputState();
        // A left stick Y of -1 reads as LeftThumbstickDown. The wrap test uses it with
        // Buttons.None.
        input.CurrentGamePads[(int)player] = new GamePadState(new Vector2(0, leftStickY), Vector2.Zero, 0, 0, button);
        return input;
    }

    /// <summary>
    /// How many pictures and sounds the screen's own content manager holds.
    /// </summary>
    static int Loaded(GameScreen screen)
    {
        FieldInfo field = null;
        // Walks up from the screen's own type until some class declares a private instance field
        // named content, as LessonScreen and MainMenuScreen do.
        for (Type type = screen.GetType(); field == null; type = type.BaseType)
            field = type.GetField("content", BindingFlags.Instance | BindingFlags.NonPublic);
        // LoadedAssets is a non-public member of ContentManager, and Unload empties it, so a count
        // of 0 shows the screen's content was released.
        PropertyInfo loadedAssets = typeof(ContentManager).GetProperty("LoadedAssets", BindingFlags.Instance | BindingFlags.NonPublic);
        return ((ICollection)loadedAssets.GetValue(field.GetValue(screen))).Count;
    }

    [Fact]
    public void The_game_starts_on_the_main_menu_with_all_its_entries()
    {
        MainMenuScreen menu = Assert.IsType<MainMenuScreen>(manager.GetScreens()[0]);
        // 23 matches the AddEntry calls in the MainMenuScreen constructor.
        Assert.Equal(23, menu.MenuEntries.Count);
    }

    /// <summary>
    /// Each row pairs a menu with the screen type that each of its entries should push, in entry
    /// order. Noun_Menu's third entry pushes a LoadingScreen rather than a lesson.
    /// </summary>
    public static TheoryData<Type, Type[]> Menus = new TheoryData<Type, Type[]>
    {
        { typeof(MainMenuScreen), new[] { typeof(A_Crash_Course_in_Sentence), typeof(Noun_Menu), typeof(Five_Pronounss),
            typeof(Adjectives_Menu), typeof(Run_ons_menus), typeof(Misused_Words_menu), typeof(Homonyms2_menu), typeof(Idiomks1),
            typeof(Acronyms_1), typeof(capitalize1), typeof(spelling_2), typeof(Proper_Adjectives_1), typeof(Homonyms3),
            typeof(Idiomssss_4), typeof(Idioms_20), typeof(Idioms_21), typeof(Idioms_31), typeof(Idioms_32), typeof(Idioms_43),
            typeof(Idioms_51), typeof(Idioms_62), typeof(Idioms_74), typeof(Idioms_86) } },
        { typeof(A_Crash_Course_in_Sentence), new[] { typeof(Crash_Course_intro), typeof(Parts_of_Speechs), typeof(The_Parts_Sentence_menu) } },
        { typeof(Noun_Menu), new[] { typeof(intros), typeof(Kinds_of_nouns_menu), typeof(LoadingScreen), typeof(Concrete_and_Abstract),
            typeof(Collective_Nouns_menu), typeof(Compound_Nounss), typeof(eight_uses_of_Nouns) } },
        { typeof(Five_Pronounss), new[] { typeof(Demonstratives), typeof(Indefinite_pronouns), typeof(Intensive_Pronouns),
            typeof(Reflexive_Pronouns), typeof(Interrogative_Pronouns) } },
        { typeof(Adjectives_Menu), new[] { typeof(What_is_an_adjective_menu), typeof(three_kinds_of_Adjective_menu),
            typeof(Comparsion_of_Adjectives), typeof(Where_Adjectives) } },
        { typeof(Run_ons_menus), new[] { typeof(run_ons1), typeof(run_ons2), typeof(run_ons3) } },
        { typeof(Misused_Words_menu), new[] { typeof(Misused_Words_1), typeof(Misused_Words_2), typeof(Misused_Words_3),
            typeof(Misused_Words_4), typeof(Misused_Words_5), typeof(Misused_Words_6), typeof(Misused_Words_7), typeof(Misused_Words_8) } },
        { typeof(Homonyms2_menu), new[] { typeof(Homonyms7), typeof(Homonyms8), typeof(Homonyms9), typeof(Homonyms10) } },
        { typeof(Idiomks1), new[] { typeof(Idioms_7), typeof(Idioms_8), typeof(Idioms_9), typeof(Idioms_10), typeof(Idioms_11),
            typeof(Idioms_12), typeof(Idioms_13), typeof(Idioms_14), typeof(Idioms_15) } },
    };

    [Theory, MemberData(nameof(Menus))]
    public void Each_entry_of_a_menu_opens_its_screen_for_the_player_who_chose_it(Type menuType, Type[] opened)
    {
        MenuScreen menu = (MenuScreen)Activator.CreateInstance(menuType);
        manager.AddScreen(menu, null);
        Assert.Equal(opened.Length, menu.MenuEntries.Count);
        for (int i = 0; i < opened.Length; i++)
        {
            // No frames run between choices. AddScreen pushes at once, so the new top and its
            // ControllingPlayer can be checked straight away, and the opened screens pile up above
            // the menu.
            menu.MenuEntries[i].OnSelectEntry(PlayerIndex.Two);
            Assert.IsType(opened[i], Top);
            Assert.Equal(PlayerIndex.Two, Top.ControllingPlayer);
        }
    }

    /// <summary>
    /// Lessons of the first commit and one made on LessonScreen; each unloads its picture once gone.
    /// </summary>
    [Theory]
    [InlineData(typeof(MainMenuScreen), 12)]
    [InlineData(typeof(MainMenuScreen), 14)]
    [InlineData(typeof(MainMenuScreen), 15)]
    [InlineData(typeof(Idiomks1), 0)]
    public void A_lesson_fades_in_from_black_and_Back_returns_to_the_menu_under_it(Type menuType, int entry)
    {
        MenuScreen menu = (MenuScreen)Activator.CreateInstance(menuType);
        manager.AddScreen(menu, null);
        // Entries 12, 14 and 15 of the main menu and Idiomks1's first entry each open a lesson
        // page.
        menu.MenuEntries[entry].OnSelectEntry(PlayerIndex.One);
        MenuScreen lesson = (MenuScreen)Top;

        List<byte> alphas = new List<byte> { lesson.TransitionAlpha };
        // The loop stops at full brightness or after 100 frames. A first value of 0 and a strict
        // rise each frame show the page fades in from black.
        while (alphas.Count < 100 && alphas.Last() < 255)
        {
            game.RunOneFrame();
            alphas.Add(lesson.TransitionAlpha);
        }
        Assert.Equal(0, alphas.First());
        Assert.Equal(255, alphas.Last());
        Assert.True(alphas.Zip(alphas.Skip(1), (before, after) => before < after).All(rises => rises));
        // The menu under the lesson is covered, so once fully faded out it is hidden and not
        // drawn.
        Assert.True(menu.IsHidden);
        Assert.Equal(1, Loaded(lesson));

        // Enter chooses the page's only entry, Back, which exits it. The page fades out over the
        // next frames, and RemoveScreen then unloads its picture.
        lesson.HandleInput(Press(Keys.Enter));
        RunFrames();
        Assert.Same(menu, Top);
        Assert.False(menu.IsHidden);
        Assert.Equal(0, Loaded(lesson));
    }

    [Fact]
    public void Common_and_proper_nouns_shows_the_loading_screen_first_and_Back_returns_to_the_noun_menu()
    {
        Noun_Menu menu = new Noun_Menu();
        manager.AddScreen(menu, null);
        // With a slow load, the first frame's Update waits while its Draw shows the message. The
        // next Update removes the loading screen and adds the lesson for player three.
        menu.MenuEntries[2].OnSelectEntry(PlayerIndex.Three);
        game.RunOneFrame();
        Assert.IsType<LoadingScreen>(Top);
        game.RunOneFrame();
        Assert.IsType<Common_and_proper_Menu>(Top);
        Assert.Equal(PlayerIndex.Three, Top.ControllingPlayer);

        // Only player three's B cancels here, because the lesson's ControllingPlayer is Three.
        Top.HandleInput(Press(PlayerIndex.Three, Buttons.B));
        RunFrames();
        Assert.Same(menu, Top);
    }

    [Fact]
    public void The_selection_moves_up_and_down_and_wraps_at_both_ends()
    {
        A_Crash_Course_in_Sentence menu = new A_Crash_Course_in_Sentence();
        manager.AddScreen(menu, null);

        // Up from entry 0 wraps to the last entry: (0 + 3 - 1) % 3 = 2. HandleInput goes to the
        // menu directly, so it keeps taking presses while lessons pile up above it.
        menu.HandleInput(Press(Keys.Up));
        menu.HandleInput(Press(Keys.Enter));
        Assert.IsType<The_Parts_Sentence_menu>(Top);
        // Down from entry 2 wraps to the first entry: (2 + 1) % 3 = 0. The stick then moves to 1,
        // and DPadUp goes back to 0.
        menu.HandleInput(Press(PlayerIndex.One, Buttons.DPadDown));
        menu.HandleInput(Press(Keys.Space));
        Assert.IsType<Crash_Course_intro>(Top);
        menu.HandleInput(Press(PlayerIndex.One, Buttons.None, -1));
        menu.HandleInput(Press(PlayerIndex.One, Buttons.A));
        Assert.IsType<Parts_of_Speechs>(Top);
        menu.HandleInput(Press(PlayerIndex.One, Buttons.DPadUp));
        menu.HandleInput(Press(PlayerIndex.One, Buttons.A));
        Assert.IsType<Crash_Course_intro>(Top);
    }

    [Fact]
    public void Choosing_passes_on_the_choosing_player_and_a_controlled_menu_ignores_other_players()
    {
        GameScreen mainMenu = Top;
        // The main menu was added with a null player, so player four's A chooses its first entry
        // and becomes the new menu's controlling player.
        mainMenu.HandleInput(Press(PlayerIndex.Four, Buttons.A));
        Assert.IsType<A_Crash_Course_in_Sentence>(Top);
        Assert.Equal(PlayerIndex.Four, Top.ControllingPlayer);

        GameScreen course = Top;
        // Player one's A, Enter and Escape all come from player one, since the keyboard belongs to
        // player one, so the menu controlled by player four ignores them.
        course.HandleInput(Press(PlayerIndex.One, Buttons.A));
        course.HandleInput(Press(Keys.Enter));
        course.HandleInput(Press(Keys.Escape));
        RunFrames();
        Assert.Same(course, Top);
        course.HandleInput(Press(PlayerIndex.Four, Buttons.Back));
        RunFrames();
        Assert.Same(mainMenu, Top);
    }

    [Fact]
    public void A_covered_screen_fades_out_and_is_not_drawn_and_comes_back_when_uncovered()
    {
        GameScreen mainMenu = Top;
        RunFrames();
        Assert.Equal(255, mainMenu.TransitionAlpha);

        Idiomks1 idioms = new Idiomks1();
        manager.AddScreen(idioms, null);
        RunFrames();
        Assert.Equal(2, Loaded(idioms));
        Assert.Equal(0, mainMenu.TransitionAlpha);
        Assert.True(mainMenu.IsHidden);

        idioms.ExitScreen();
        // The idioms menu must fade fully out before it is removed, and only then can the main
        // menu fade back in, hence twice the usual frames.
        RunFrames(80);
        Assert.Same(mainMenu, Top);
        Assert.False(mainMenu.IsHidden);
        Assert.Equal(255, mainMenu.TransitionAlpha);
        Assert.Equal(0, Loaded(idioms));
    }
}
