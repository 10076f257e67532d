/*
 * Each particle moves by its velocity on every update, ages by the elapsed time, and is flagged
 * for deletion when its age reaches its lifetime. Its Color property blends from the start colour
 * to the end colour by age. Particle has no Draw of its own, so whatever draws it reads its Type
 * and Color.
 */
using System;
using Microsoft.Xna.Framework;

namespace Nostalgya
{
    /// <summary>
    /// A spark, cloud or star that drifts and fades from one colour to another over its lifetime
    /// </summary>
    public class Particle : Physio
    {
        // In the order of ParticleList's textures
        public enum Types { Circle, Cloud, Star }

        private Types type;
        private Vector4 startColour;
        private Vector4 endColour;
        private TimeSpan lifetime;
        private TimeSpan age;

        public Types Type { get { return type; } }

        public Color Color
        {
            // The blend fraction is age divided by lifetime: 150 ms into a 300 ms life gives the
            // colour halfway between start and end.
            get { return new Color(Vector4.Lerp(startColour, endColour, (float)(age.TotalMilliseconds / lifetime.TotalMilliseconds))); }
        }

        /// <summary>
        /// Uniform-scale overload: copies the single float to both axes.
        /// </summary>
        public Particle(Types type, Vector2 position, Vector2 direction, float scale, Vector2 size, Vector4 startColour, Vector4 endColour, TimeSpan lifetime)
            : this(type, position, direction, new Vector2(scale), size, startColour, endColour, lifetime)
        {
        }

        public Particle(Types type, Vector2 position, Vector2 direction, Vector2 scale, Vector2 size, Vector4 startColour, Vector4 endColour, TimeSpan lifetime)
            : base(position)
        {
            this.type = type;
            this.velocity = direction;
            this.scale = scale;
            this.size = size;
            this.center = size / 2;
            this.startColour = startColour;
            this.endColour = endColour;
            this.lifetime = lifetime;
        }

        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            position += velocity;
            age += elapsedTime;
            if (age >= lifetime)
            {
                // Clamping the age keeps Color at exactly the end colour on the final update,
                // instead of blending past it.
                age = lifetime;
                delete = true;
            }
        }
    }
}
