/*
 * Enemy projectiles get a fixed leftward speed by type. There are two exceptions: Standard shots
 * are aimed once at the nearest player when they are created, and missiles speed up and steer
 * vertically toward the nearest player on each update while leaving a trail. Any bullet is flagged
 * for deletion once it is beyond a screen edge by its own size. SetParticleList must be called
 * before a missile updates, and Game.Players must be non-empty whenever a nearest player is
 * sought.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace Nostalgya
{
    /// <summary>
    /// Enemies' bullets
    /// </summary>
    public class BulletEnemy : Physio
    {
        public enum Types { Standard, Laser, Beam, Missile }

        static private ParticleList particles;

        private Types type;

        public Types Type { get { return type; } }

        public BulletEnemy(Vector2 position, Types type, Vector2 size)
            : base(position)
        {
            this.type = type;
            this.size = size;
            center = size / 2;

            switch (type)
            {
                case Types.Standard:
                    // Aimed at the closest player
                    Vector2 aim = ClosestPlayer() - position;
                    // A zero vector cannot be normalised, so a shot spawned exactly on a player
                    // flies straight left at the same speed of 6.
                    velocity = aim == Vector2.Zero ? new Vector2(-6, 0) : Vector2.Normalize(aim) * 6;
                    break;
                case Types.Laser:
                    velocity = new Vector2(-12, 0);
                    break;
                case Types.Beam:
                    velocity = new Vector2(-16, 0);
                    break;
                case Types.Missile:
                    velocity = new Vector2(-2, 0);
                    break;
            }
        }

        public static void SetParticleList(ParticleList plist)
        {
            particles = plist;
        }

        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            // Runs before moving and returns at once, so a bullet already off screen neither moves
            // nor adds a trail on its last update.
            if (position.X - size.X > Game.ScrWidth || position.Y + size.Y < 0 || position.Y - size.Y > Game.ScrHeight || position.X + size.X < 0)
            {
                delete = true;
                return;
            }

            if (type == Types.Missile)
            {
                // Speeds up and turns towards the closest player's height
                if (velocity.X > -10)
                {
                    // Adds 0.15 leftward per update until the speed passes -10. Starting from -2,
                    // that takes 54 updates and ends at about -10.1.
                    velocity.X -= .15f;
                }
                float target = ClosestPlayer().Y;
                // Vertical speed steps 0.1 toward the target height and is capped at 3 either way.
                // At equal heights the step goes downward, since the comparison is strict.
                velocity.Y = MathHelper.Clamp(velocity.Y + (target < position.Y ? -.1f : .1f), -3, 3);
                rotation = (float)Math.Atan2(velocity.Y, velocity.X);
                particles.AddMissileTrail(position, velocity / 10);
            }
            position += velocity;
        }

        private Vector2 ClosestPlayer()
        {
            // Sorts every player by distance and takes the first; First throws on an empty
            // sequence.
            return Game.Players.OrderBy(p => Vector2.Distance(p.Position, position)).First().Position;
        }
    }
}
