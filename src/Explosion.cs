/*
 * Each blast advances 0.4 of a frame per update through an eight-frame strip, so it lasts 20
 * updates. It draws with additive blending, so overlapping blasts brighten each other. Creating
 * one adds a smoke burst sized by the X scale, so SetParticleList must be called before any
 * explosion is made, and Batch must be set before drawing.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// A blast: plays the frames of the explosion texture once, with a burst of smoke, then goes
    /// </summary>
    public class Explosion : Physio
    {
        const int frames = 8;

        static private ParticleList particles;
        static private SpriteBatch batch;

        private Texture2D texture;
        private float frame;

        public static SpriteBatch Batch
        {
            get { return batch; }
            set { batch = value; }
        }

        public Explosion(Vector2 position, Vector2 scale)
            : base(position)
        {
            this.scale = scale;
            texture = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\explosion");
            size = new Vector2(texture.Width / frames, texture.Height);
            center = size / 2;
            particles.AddExplosion(position, scale.X);
        }

        public static void SetParticleList(ParticleList plist)
        {
            particles = plist;
        }

        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            // The frame reaches 8 after 20 updates. The whole part of the frame picks the strip
            // cell, so each cell shows for two or three updates.
            frame += .4f;
            if (frame >= frames)
            {
                delete = true;
            }
        }

        public override void Draw()
        {
            batch.Begin(SpriteSortMode.Deferred, BlendState.Additive);
            batch.Draw(texture, position, new Rectangle((int)frame * (int)size.X, 0, (int)size.X, (int)size.Y), Color.White, rotation, center, scale, SpriteEffects.None, 0.2f);
            batch.End();
        }
    }
}
