using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Grammar_101
{
    /// <summary>
    /// The keyboard and the four gamepads as they are this frame and were the frame before, so that
    /// a press counts once. The one keyboard belongs to player one.
    /// </summary>
    class InputState
    {
        public KeyboardState CurrentKeyboard, LastKeyboard;
        public readonly GamePadState[] CurrentGamePads = new GamePadState[4];
        public readonly GamePadState[] LastGamePads = new GamePadState[4];

        public void Update()
        {
            LastKeyboard = CurrentKeyboard;
            CurrentKeyboard = Keyboard.GetState();
            for (int i = 0; i < CurrentGamePads.Length; i++)
            {
                LastGamePads[i] = CurrentGamePads[i];
                CurrentGamePads[i] = GamePad.GetState((PlayerIndex)i);
            }
        }

        /// <summary>
        /// True when the controlling player, or any player when it is null, has just pressed one of
        /// the keys or buttons; player tells who pressed it.
        /// </summary>
        public bool IsNewPress(PlayerIndex? controllingPlayer, out PlayerIndex player, Keys[] keys, params Buttons[] buttons)
        {
            for (int i = 0; i < CurrentGamePads.Length; i++)
            {
                player = (PlayerIndex)i;
                if (controllingPlayer.HasValue && controllingPlayer.Value != player)
                    continue;
                foreach (Buttons button in buttons)
                    if (CurrentGamePads[i].IsButtonDown(button) && LastGamePads[i].IsButtonUp(button))
                        return true;
                if (player == PlayerIndex.One)
                    foreach (Keys key in keys)
                        if (CurrentKeyboard.IsKeyDown(key) && LastKeyboard.IsKeyUp(key))
                            return true;
            }
            player = PlayerIndex.One;
            return false;
        }
    }
}
