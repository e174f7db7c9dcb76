using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Grammar_101
{
    /// <summary>
    /// Covers the current screens while others load: when loading is slow it first shows
    /// "Loading...", then adds the screens for its player and takes itself off. The screens under it
    /// stay, so Back from a loaded screen returns to the one that asked for it.
    /// </summary>
    class LoadingScreen : GameScreen
    {
        readonly bool loadingIsSlow;
        readonly GameScreen[] screensToLoad;
        bool messageShown;

        LoadingScreen(bool loadingIsSlow, GameScreen[] screensToLoad)
        {
            this.loadingIsSlow = loadingIsSlow;
            this.screensToLoad = screensToLoad;
        }

        public static void Load(ScreenManager screenManager, bool loadingIsSlow, PlayerIndex? controllingPlayer,
            params GameScreen[] screensToLoad)
        {
            screenManager.AddScreen(new LoadingScreen(loadingIsSlow, screensToLoad), controllingPlayer);
        }

        public override void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            if (loadingIsSlow && !messageShown)
                return;
            ScreenManager.RemoveScreen(this);
            foreach (GameScreen screen in screensToLoad)
                ScreenManager.AddScreen(screen, ControllingPlayer);
            // Keeps the next Update from catching up on the time the loading took.
            ScreenManager.Game.ResetElapsedTime();
        }

        public override void Draw(GameTime gameTime)
        {
            if (!loadingIsSlow)
                return;
            const string message = "Loading...";
            SpriteFont font = ScreenManager.Font;
            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Vector2 position = (new Vector2(viewport.Width, viewport.Height) - font.MeasureString(message)) / 2;

            ScreenManager.SpriteBatch.Begin();
            ScreenManager.SpriteBatch.DrawString(font, message, position, Color.White);
            ScreenManager.SpriteBatch.End();
            messageShown = true;
        }
    }
}
