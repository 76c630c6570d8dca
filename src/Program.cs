/*
 * Creates the game, runs it and disposes it on exit.
 */
namespace DamasChinas
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            using (var game = new Game1())
                game.Run();
        }
    }
}
