/*
 * Holds one GamePadHelper for each of the four pads and forwards each frame's keyboard state to
 * all of them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Nostalgya
{
    public class GamePads
    {
        /// <summary>
        /// Indexes by the enum's integer value, so PlayerIndex.One is element 0 and Four is element
        /// 3.
        /// </summary>
        public GamePadHelper this[PlayerIndex player]
        {
            get
            {
                return gamePads[(int)player];
            }
        }

        public void Update(KeyboardState keyState)
        {
            foreach (GamePadHelper p in gamePads)
            {
                p.Update(keyState);
            }
        }

        GamePadHelper[] gamePads = new GamePadHelper[] { new GamePadHelper(PlayerIndex.One), new GamePadHelper(PlayerIndex.Two), new GamePadHelper(PlayerIndex.Three), new GamePadHelper(PlayerIndex.Four) };
    }
}
