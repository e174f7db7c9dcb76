using System;
using System.Linq;
using Grammar_101;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The real game in a real window (under Xvfb), one frame at a time.
/// </summary>
public sealed class GameTests : IDisposable
{
    readonly GrammarGame game = new GrammarGame();
    readonly ScreenManager manager;

    public GameTests()
    {
        game.RunOneFrame();
        manager = game.Components.OfType<ScreenManager>().Single();
    }

    public void Dispose()
    {
        game.Dispose();
    }

    [Fact]
    public void The_game_starts_on_the_main_menu_with_all_its_entries()
    {
        MainMenuScreen menu = Assert.IsType<MainMenuScreen>(Assert.Single(manager.GetScreens()));
        Assert.Equal(23, menu.MenuEntries.Count);
    }
}
