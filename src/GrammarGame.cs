using Microsoft.Xna.Framework;

namespace Grammar_101
{
    /// <summary>
    /// The game: a 1024x768 window, content from the Content folder, and the ScreenManager, which
    /// starts on the main menu.
    /// </summary>
    class GrammarGame : Game
    {
        readonly ScreenManager screenManager;

        public GrammarGame()
        {
            GraphicsDeviceManager graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = 1024;
            graphics.PreferredBackBufferHeight = 768;
            Content.RootDirectory = "Content";
            screenManager = new ScreenManager(this);
            Components.Add(screenManager);
        }

        /// <summary>
        /// The main menu is added once the graphics device and the ScreenManager's content are ready.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            screenManager.AddScreen(new MainMenuScreen(), null);
        }

        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.Black);
            base.Draw(gameTime);
        }
    }
}
