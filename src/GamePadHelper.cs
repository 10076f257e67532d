/*
 * Merges one pad's real gamepad with a fixed keyboard layout, for pads One and Two only, so either
 * source can drive the same logical buttons. Update must be called once per frame with the current
 * keyboard state. It records each button's previous and current down state, and the Pressed
 * properties compare the two to find the frame a button goes down. Each stick axis adds the
 * keyboard arrows to the real stick value and clamps the sum.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Nostalgya
{
    /// <summary>
    /// One pad: the real gamepad of its index, and for pads One and Two the keys of its keymap
    /// </summary>
    public class GamePadHelper
    {
        // The gamepad button of each GamePadKeys entry, in its order
        static Buttons[] buttons =
        {
            Buttons.Start, Buttons.Back, Buttons.A, Buttons.B, Buttons.X, Buttons.Y,
            Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight,
            Buttons.LeftTrigger, Buttons.RightTrigger,
            Buttons.LeftThumbstickLeft, Buttons.LeftThumbstickRight, Buttons.LeftThumbstickDown, Buttons.LeftThumbstickUp,
            Buttons.RightThumbstickLeft, Buttons.RightThumbstickRight, Buttons.RightThumbstickDown, Buttons.RightThumbstickUp
        };

        // The keys of players one and two, in the order of GamePadKeys (the arrows drive both d-pad and stick)
        static Keys[][] keys =
        {
            new Keys[] { Keys.Enter, Keys.Escape, Keys.Z, Keys.X, Keys.C, Keys.V, Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.None, Keys.None, Keys.Left, Keys.Right, Keys.Down, Keys.Up },
            new Keys[] { Keys.Tab, Keys.Q, Keys.F, Keys.G, Keys.H, Keys.J, Keys.W, Keys.S, Keys.A, Keys.D, Keys.None, Keys.None, Keys.A, Keys.D, Keys.S, Keys.W }
        };

        PlayerIndex index;
        Keymap keymap;
        GamePadState state;
        KeyboardState keyState;
        /// <summary>
        /// Current and previous down state of each entry in buttons, indexed by GamePadKeys value.
        /// </summary>
        bool[] down = new bool[buttons.Length];
        bool[] wasDown = new bool[buttons.Length];

        public GamePadHelper(PlayerIndex index)
        {
            this.index = index;
            // Only the first two indices get a keymap; pads Three and Four read the gamepad alone,
            // and their KeyDown is always false.
            if ((int)index < keys.Length)
            {
                keymap = new Keymap();
                for (int i = 0; i < keys[(int)index].Length; i++)
                {
                    // Key i of the row is bound to GamePadKeys value i, so each row must follow
                    // the GamePadKeys order.
                    keymap.Add((GamePadKeys)i, keys[(int)index][i]);
                }
            }
        }

        public void Update(KeyboardState keyState)
        {
            this.keyState = keyState;
            state = GamePad.GetState(index);
            for (int i = 0; i < buttons.Length; i++)
            {
                // Copies the old value before overwriting it, so wasDown holds the previous
                // frame's state when Pressed compares.
                wasDown[i] = down[i];
                // A button counts as down if either the pad button or its mapped key is down.
                down[i] = state.IsButtonDown(buttons[i]) || KeyDown((GamePadKeys)i);
            }
        }

        public GamePadState State
        {
            // A keyboard player with no connected pad gets an all-zero state instead of the
            // disconnected pad's reading. Pads without a keymap return whatever GamePad reported.
            get { return (state.IsConnected || keymap == null) ? state : new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, (Buttons)0); }
        }

        public bool StartPressed { get { return Pressed(GamePadKeys.Start); } }
        public bool BackPressed { get { return Pressed(GamePadKeys.Back); } }
        public bool APressed { get { return Pressed(GamePadKeys.A); } }
        public bool BPressed { get { return Pressed(GamePadKeys.B); } }
        public bool XPressed { get { return Pressed(GamePadKeys.X); } }
        public bool UpPressed { get { return Pressed(GamePadKeys.Up); } }
        public bool DownPressed { get { return Pressed(GamePadKeys.Down); } }
        public bool LeftPressed { get { return Pressed(GamePadKeys.Left); } }
        public bool RightPressed { get { return Pressed(GamePadKeys.Right); } }

        public bool ADown { get { return down[(int)GamePadKeys.A]; } }
        public bool BDown { get { return down[(int)GamePadKeys.B]; } }
        public bool LeftTriggerDown { get { return down[(int)GamePadKeys.LeftTrigger]; } }
        public bool RightTriggerDown { get { return down[(int)GamePadKeys.RightTrigger]; } }

        public float ThumbStickLeftX
        {
            get { return Axis(state.ThumbSticks.Left.X, GamePadKeys.ThumbstickLeftXMin, GamePadKeys.ThumbstickLeftXMax); }
        }

        public float ThumbStickLeftY
        {
            get { return Axis(state.ThumbSticks.Left.Y, GamePadKeys.ThumbstickLeftYMin, GamePadKeys.ThumbstickLeftYMax); }
        }

        // True on the one frame the button goes down
        bool Pressed(GamePadKeys k)
        {
            // Relies on Update running exactly once per frame; a second Update in the same frame
            // would clear the edge.
            return down[(int)k] && !wasDown[(int)k];
        }

        bool KeyDown(GamePadKeys k)
        {
            // Keys.None marks an entry that has no key, as with the triggers.
            return keymap != null && keymap.Get(k) != Keys.None && keyState.IsKeyDown(keymap.Get(k));
        }

        float Axis(float stick, GamePadKeys min, GamePadKeys max)
        {
            // E.g. a stick value of 0.6 with the max key held gives 1.6, which is clamped to 1.
            // Holding both keys cancels out.
            return MathHelper.Clamp(stick + (KeyDown(max) ? 1 : 0) - (KeyDown(min) ? 1 : 0), -1, 1);
        }
    }
}
