using Microsoft.Xna.Framework;

namespace Nostalgya
{
    /// <summary>
    /// An enemy that enters when the level has scrolled to pos.X, at height pos.Y
    /// </summary>
    public struct EnemyWave
    {
        public Ship.ShipType type;
        public Ship.ShipLevel level;
        public Vector2 pos;

        public EnemyWave(Ship.ShipType type, Ship.ShipLevel level, Vector2 pos)
        {
            this.type = type;
            this.level = level;
            this.pos = pos;
        }
    }

    /// <summary>
    /// A star of the starfield
    /// </summary>
    public struct Star
    {
        public Vector2 p;
        /// <summary>
        /// Pixels moved left on each starfield draw; a wrapped star gets 2 to 6.
        /// </summary>
        public int speed;
    }
}
