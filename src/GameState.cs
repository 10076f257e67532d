using System;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// A screen of the game: updates and draws its scene, and says which screen comes next
    /// </summary>
    public class GameState
    {
        public enum Id
        {
            None,
            Logo,
            Intro,
            Title,
            Hiscores,
            Ending,
            SelectOne,
            SelectTwo,
            StartingLevel,
            NextLevel,
            Exit
        }

        // The music playing, shared by the screens
        static public Cue musicCue = null;

        /// <summary>
        /// Shared by all screens.
        /// </summary>
        static protected Random random = new Random();

        /// <summary>
        /// Each screen owns its batch and disposes of it in Shutdown, so overrides must call
        /// base.Shutdown.
        /// </summary>
        protected SpriteBatch batch = new SpriteBatch(Game.Device);
        protected Physio scene = new Physio();

        public virtual Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            // The scene holds the screen's objects; subclasses call base to update and draw it.
            scene.Update(time, elapsedTime);
            return Id.None;
        }

        public virtual void Draw()
        {
            scene.Draw();
        }

        public virtual void Shutdown()
        {
            batch.Dispose();
        }
    }
}
