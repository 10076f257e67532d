/*
 * Holds the four pads in one static collection; Update must run once per frame, before any query,
 * so each pad's pressed edges are current. Every query checks pads One to Four in order and
 * succeeds on the first pad whose button went down this frame.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Nostalgya
{
    /// <summary>
    /// The four pads, read once a frame, and the buttons of whichever pad presses them
    /// </summary>
    public static class XInputHelper
    {
        static GamePads gamePads = new GamePads();

        public static GamePads GamePads { get { return gamePads; } }

        public static void Update(KeyboardState keyState)
        {
            gamePads.Update(keyState);
        }

        public static bool StartPressed()
        {
            PlayerIndex index = PlayerIndex.One;
            // Callers that don't care which pad pressed Start pass a throwaway index.
            return StartPressed(ref index);
        }

        public static bool StartPressed(ref PlayerIndex index)
        {
            for (PlayerIndex i = PlayerIndex.One; i <= PlayerIndex.Four; i++)
            {
                if (gamePads[i].StartPressed)
                {
                    // The index is written only on success; otherwise the caller's value is left
                    // as it was.
                    index = i;
                    return true;
                }
            }
            return false;
        }

        public static bool BackPressed()
        {
            return AnyPad(pad => pad.BackPressed);
        }

        public static bool XPressed()
        {
            return AnyPad(pad => pad.XPressed);
        }

        public static bool BPressed()
        {
            return AnyPad(pad => pad.BPressed);
        }

        static bool AnyPad(Func<GamePadHelper, bool> pressed)
        {
            for (PlayerIndex i = PlayerIndex.One; i <= PlayerIndex.Four; i++)
            {
                if (pressed(gamePads[i])) return true;
            }
            return false;
        }
    }
}
