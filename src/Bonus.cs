/*
 * Pickup tokens drift left one pixel per update, sometimes leave a star sparkle, and are removed
 * once past the left edge. Each token draws its own frame from one strip texture. The particle
 * list and sprite batch are static and shared, so SetParticleList and Batch must be set before any
 * token updates or draws.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// A bonus token that a BonusBob leaves behind, or the level's list of them
    /// </summary>
    public class Bonus : Physio
    {
        // In the order of Player.WeaponType after Default, one frame each in the bonus texture
        public enum Types { Max, Photon, Plasma, Magma, Pulverizer, Missile, HomingMissile, Shield }

        static private ParticleList particles;
        static private SpriteBatch batch;

        private Types type;
        private Texture2D texture;

        public Types Type { get { return type; } }

        public static SpriteBatch Batch
        {
            get { return batch; }
            set { batch = value; }
        }

        public Bonus()
        {
        }

        public Bonus(Player.WeaponType weapon, Vector2 position)
            : base(position)
        {
            // Types begins at the weapon after Default, so a weapon value of 1 gives Types 0, Max.
            type = (Types)((int)weapon - 1);
            texture = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\bonus");
            // Frame width is the strip width divided by the eight Types, e.g. a 256-pixel strip
            // gives 32-pixel frames.
            size = new Vector2(texture.Width / Enum.GetValues(typeof(Types)).Length, texture.Height);
            center = size / 2;
            velocity = new Vector2(-1, 0);
        }

        public static void SetParticleList(ParticleList plist)
        {
            particles = plist;
        }

        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            position += velocity;
            // Tests the right edge against zero, so a token is removed only after it has fully
            // left the screen.
            if (position.X + size.X < 0)
            {
                delete = true;
            }
            // Next(10) is zero about one update in ten, which keeps sparkles sparse.
            if (random.Next(10) == 0)
            {
                particles.AddParticle(Particle.Types.Star, position, Vector2.Zero, new Vector3(1, 1, .5f), .5f, 300);
            }
        }

        public override void Draw()
        {
            batch.Begin();
            batch.Draw(texture, position, new Rectangle((int)type * (int)size.X, 0, (int)size.X, (int)size.Y), Color.White, rotation, center, scale, SpriteEffects.None, 0.2f);
            batch.End();
        }
    }
}
