using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Grammar_101
{
    /// <summary>
    /// Keeps the stack of screens. Only the top screen takes input; every screen below it counts as
    /// covered. Screens are drawn bottom to top, leaving out the hidden ones.
    /// </summary>
    class ScreenManager : DrawableGameComponent
    {
        readonly List<GameScreen> screens = new List<GameScreen>();
        readonly InputState input = new InputState();

        public ScreenManager(Game game)
            : base(game)
        {
        }

        public SpriteBatch SpriteBatch { get; private set; }

        /// <summary>
        /// The menu font.
        /// </summary>
        public SpriteFont Font { get; private set; }

        protected override void LoadContent()
        {
            SpriteBatch = new SpriteBatch(GraphicsDevice);
            Font = Game.Content.Load<SpriteFont>("menufont");
        }

        public override void Update(GameTime gameTime)
        {
            input.Update();
            // A copy, since screens add and remove screens while they update.
            GameScreen[] current = screens.ToArray();
            for (int i = current.Length - 1; i >= 0; i--)
            {
                bool onTop = i == current.Length - 1;
                if (onTop)
                    current[i].HandleInput(input);
                current[i].Update(gameTime, !onTop, !onTop);
            }
        }

        public override void Draw(GameTime gameTime)
        {
            foreach (GameScreen screen in screens)
                if (!screen.IsHidden)
                    screen.Draw(gameTime);
        }

        /// <summary>
        /// Loads the screen's content and puts it on top, taking input from controllingPlayer only
        /// (from any player when null).
        /// </summary>
        public void AddScreen(GameScreen screen, PlayerIndex? controllingPlayer)
        {
            screen.ControllingPlayer = controllingPlayer;
            screen.ScreenManager = this;
            screen.LoadContent();
            screens.Add(screen);
        }

        /// <summary>
        /// Takes the screen off and unloads its content.
        /// </summary>
        public void RemoveScreen(GameScreen screen)
        {
            screen.UnloadContent();
            screens.Remove(screen);
        }

        /// <summary>
        /// The screens from bottom to top.
        /// </summary>
        public GameScreen[] GetScreens()
        {
            return screens.ToArray();
        }
    }
}
