/*
 * One class serves both as a moving object (position, velocity, rotation, size, centre, scale and
 * a delete flag) and as a container. Update and Draw pass through to each child, and Update then
 * drops every child that flagged itself for deletion. Subclasses override Update and Draw, so a
 * derived object's own children update only if it calls the base method. Collide tests two
 * axis-aligned boxes and ignores rotation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Nostalgya
{
    /// <summary>
    /// A game object that moves, and a container of game objects
    /// </summary>
    public class Physio : IEnumerable
    {
        /// <summary>
        /// Shared by all objects for chance events such as sparkles.
        /// </summary>
        static protected Random random = new Random();

        protected Vector2 position;
        protected Vector2 velocity;
        protected float rotation;
        protected Vector2 size;
        protected Vector2 center;
        protected Vector2 scale = Vector2.One;
        protected bool delete;
        protected bool paused;

        private List<Physio> children = new List<Physio>();

        public Vector2 Position { get { return position; } set { position = value; } }
        public Vector2 Velocity { get { return velocity; } set { velocity = value; } }
        public float Rotation { get { return rotation; } set { rotation = value; } }
        public Vector2 Size { get { return size; } set { size = value; } }
        public Vector2 Center { get { return center; } set { center = value; } }
        public Vector2 Scale { get { return scale; } set { scale = value; } }
        public bool Delete { get { return delete; } set { delete = value; } }
        public bool Paused { get { return paused; } set { paused = value; } }
        public int Count { get { return children.Count; } }

        public Physio()
        {
        }

        public Physio(Vector2 initialPosition)
        {
            position = initialPosition;
        }

        public void Add(Physio item)
        {
            children.Add(item);
        }

        public void Remove(Physio item)
        {
            children.Remove(item);
        }

        public IEnumerator GetEnumerator()
        {
            return children.GetEnumerator();
        }

        public virtual void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            // Children may add to other lists while they update, so walk a copy
            foreach (Physio item in children.ToArray())
            {
                item.Update(time, elapsedTime);
            }
            // Removal runs only after every child has updated, so an object flagged this frame is
            // gone before the next draw.
            children.RemoveAll(item => item.delete);
        }

        public virtual void Draw()
        {
            foreach (Physio item in children)
            {
                item.Draw();
            }
        }

        public virtual bool Collide(Physio item)
        {
            // The corner is the position minus the unscaled centre, but the size is scaled. With
            // size 32, centre 16 and scale 2, the box runs from position-16 to position+48.
            Rectangle box1 = new Rectangle((int)(position.X - center.X), (int)(position.Y - center.Y), (int)(size.X * scale.X), (int)(size.Y * scale.Y));
            Rectangle box2 = new Rectangle((int)(item.position.X - item.center.X), (int)(item.position.Y - item.center.Y), (int)(item.size.X * item.scale.X), (int)(item.size.Y * item.scale.Y));
            // XNA's Intersects counts no overlap when boxes only touch along an edge.
            return box1.Intersects(box2);
        }
    }
}
