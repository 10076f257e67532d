/*
 * Manages a collection of additive sprite particles: the constructor loads one texture per
 * particle type, the Add helpers build Particle objects with preset motion, colours and lifetimes,
 * and Draw renders them all in one batch. Each helper fades a particle from a start colour to an
 * end colour with alpha 0 over a lifetime given in milliseconds.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Nostalgya
{
    public class ParticleList : Physio
    {
        public ParticleList()
        {
            // Texture order must match the numeric values of Particle.Types, since Draw indexes
            // textures by (int)p.Type.
            int i = particleFileNames.Length;
            textures = new Texture2D[i];
            for (int j = 0; j < i; j++)
            {
                textures[j] = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\" + particleFileNames[j]);
            }

            batch = new SpriteBatch(Game.Device);
            // Every particle gets the first texture's size, whatever its type.
            size = new Vector2(textures[0].Width, textures[0].Height);
        }

        public override void Draw()
        {
            if (Count == 0) return;

            // Additive blending brightens what lies beneath, so overlapping particles add up.
            batch.Begin(SpriteSortMode.Deferred, BlendState.Additive);

            foreach (Particle p in this)
            {
                batch.Draw(textures[(int)p.Type], p.Position, null, p.Color, p.Rotation, p.Center, p.Scale, SpriteEffects.None, 0.5f);
            }

            batch.End();
        }

        /// <summary>
        /// Keeps the colour's RGB and fades its alpha from 1 to 0.
        /// </summary>
        public void AddParticle(Particle.Types type, Vector2 pos, Vector2 direction, Vector3 color, float pscale, int lifetime)
        {
            Add(new Particle(
                type,
                pos,
                direction,
                pscale,
                size,
                new Vector4(color.X, color.Y, color.Z, 1.0f),
                new Vector4(color.X, color.Y, color.Z, 0.0f),
                new TimeSpan(0, 0, 0, 0, lifetime)));
        }

        /// <summary>
        /// As above, but the RGB also moves from color to color2.
        /// </summary>
        public void AddParticle(Particle.Types type, Vector2 pos, Vector2 direction, Vector3 color, Vector3 color2, float pscale, int lifetime)
        {
            Add(new Particle(
                type,
                pos,
                direction,
                pscale,
                size,
                new Vector4(color.X, color.Y, color.Z, 1.0f),
                new Vector4(color2.X, color2.Y, color2.Z, 0.0f),
                new TimeSpan(0, 0, 0, 0, lifetime)));
        }

        /// <summary>
        /// Takes separate X and Y scales.
        /// </summary>
        public void AddParticle(Particle.Types type, Vector2 pos, Vector2 direction, Vector3 color, Vector2 pscale, int lifetime)
        {
            Add(new Particle(
                type,
                pos,
                direction,
                pscale,
                size,
                new Vector4(color.X, color.Y, color.Z, 1.0f),
                new Vector4(color.X, color.Y, color.Z, 0.0f),
                new TimeSpan(0, 0, 0, 0, lifetime)));
        }

        public void AddMissileTrail(Vector2 pos, Vector2 direction)
        {
            // direction must be non-zero, since normalizing a zero vector gives NaN.
            direction = Vector2.Normalize(direction);

            // Places the puff a random 0 to 49 pixels behind pos along the travel line, drifting
            // backwards.
            float offset = Physio.random.Next(50);

            Add(new Particle(
                Particle.Types.Cloud,
                pos + (offset * -direction),
                -direction,
                0.8f,
                size,
                new Vector4(0.5f, 0.5f, 0.5f, 0.5f),
                new Vector4(0.5f, 0.5f, 0.5f, 0.0f),
                new TimeSpan(0, 0, 0, 0, 500)));
        }

        public void AddThrustTrail(Vector2 pos)
        {
            // Spawns 32 pixels left of pos with a vertical jitter of -4 to 4 and drifts left; red
            // is 0.6 to 1.0, giving a slight cyan tint.
            Add(new Particle(
                Particle.Types.Cloud,
                pos + new Vector2(-32, Physio.random.Next(9) - 4),
                new Vector2(-2, 0),
                1.0f,
                size,
                new Vector4(1.0f - Physio.random.Next(5) * 0.1f, 1.0f, 1.0f, 0.5f),
                new Vector4(1.0f, 1.0f, 1.0f, 0.0f),
                new TimeSpan(0, 0, 0, 0, 500)));
        }

        public void AddExplosion(Vector2 pos, float scl)
        {
            // Ten clouds fly out in random unit directions; i = 6 to 9 are red, the other six
            // orange, each living 500 to 1499 ms.
            for (int i = 0; i < 10; i++)
            {
                Vector2 ppos = new Vector2((float)(random.NextDouble() - 0.5), (float)(random.NextDouble() - 0.5));
                Vector2 pvel = Vector2.Normalize(ppos);

                Add(new Particle(Particle.Types.Cloud,
                    pos,
                    pvel,
                    2.5f * scl,
                    size,
                    i > 5 ? new Vector4(1.0f, 0.0f, 0.0f, 0.7f) : new Vector4(1.0f, 0.3f, 0.0f, 0.7f),
                    new Vector4(0.2f, 0.2f, 0.2f, 0.0f),
                    new TimeSpan(0, 0, 0, 0, random.Next(1000) + 500)));
            }
        }

        Texture2D[] textures;
        static string[] particleFileNames = new string[] { "pcircle", "pcloud", "pstar" };
        SpriteBatch batch;
    }
}
