using System;
using Microsoft.Xna.Framework;

namespace Grammar_101
{
    /// <summary>
    /// One layer of the game, kept by the ScreenManager. It fades in when added or uncovered, fades
    /// out when covered or exiting, and is removed once it has faded out after ExitScreen.
    /// </summary>
    abstract class GameScreen
    {
        static readonly TimeSpan TransitionTime = TimeSpan.FromSeconds(0.5);

        /// <summary>
        /// 0 when fully shown, 1 when fully off; a new screen starts off and fades in.
        /// </summary>
        float transitionPosition = 1;
        bool isExiting;

        public ScreenManager ScreenManager { get; internal set; }

        /// <summary>
        /// The player whose input this screen takes, or null for any player.
        /// </summary>
        public PlayerIndex? ControllingPlayer { get; internal set; }

        /// <summary>
        /// True once a covered screen has faded out; the ScreenManager then no longer draws it.
        /// </summary>
        public bool IsHidden { get; private set; }

        /// <summary>
        /// The screen's brightness: 0 (black) when off, rising to 255 as it fades in.
        /// </summary>
        public byte TransitionAlpha
        {
            get { return (byte)(255 - transitionPosition * 255); }
        }

        public virtual void LoadContent() { }

        /// <summary>
        /// Releases what LoadContent loaded, once the screen is removed.
        /// </summary>
        public virtual void UnloadContent() { }

        public virtual void HandleInput(InputState input) { }

        public virtual void Update(GameTime gameTime, bool otherScreenHasFocus, bool coveredByOtherScreen)
        {
            float step = (float)(gameTime.ElapsedGameTime.TotalMilliseconds / TransitionTime.TotalMilliseconds);
            bool fadingOut = isExiting || coveredByOtherScreen;
            transitionPosition = MathHelper.Clamp(transitionPosition + (fadingOut ? step : -step), 0, 1);
            IsHidden = coveredByOtherScreen && transitionPosition == 1;
            if (isExiting && transitionPosition == 1)
                ScreenManager.RemoveScreen(this);
        }

        public virtual void Draw(GameTime gameTime) { }

        /// <summary>
        /// Fades the screen out, then removes it.
        /// </summary>
        public void ExitScreen()
        {
            isExiting = true;
        }
    }
}
