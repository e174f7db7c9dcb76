/*
 * Entry point: creates the game, runs its loop, disposes it afterwards.
 */
namespace Grammar_101
{
    static class Program
    {
        static void Main()
        {
            using (GrammarGame game = new GrammarGame())
                game.Run();
        }
    }
}
