/*
 * One list holds either player or enemy bullets and loads every bullet texture up front. When
 * drawing, it picks each bullet's texture by kind: player bullets index the table by weapon, and
 * enemy bullets start at firstEnemyBulletFile. AddPlayerBullet turns a weapon and a level into one
 * or more BulletPlayer objects with start offsets and velocities, sizing each from the matching
 * texture; AddEnemyBullet does the same for a BulletEnemy. Homing missiles are given the nearest
 * ship from the constructor's ship list that is neither flagged for deletion nor has collision
 * off.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// The bullets of the players or of the enemies: fires and draws them
    /// </summary>
    public class BulletList : Physio
    {
        // Players' bullets in the order of Player.WeaponType, then enemies' in the order of BulletEnemy.Types
        static string[] bulletFileNames = new string[] { "bullet", "bulletmax", "bulletphoton", "bulletplasma", "bulletmagma", "bulletpulverizer", "missile", "homingmissile", "enemybullet", "enemylaser", "enemybeam", "enemymissile" };
        /// <summary>
        /// Indexed by Player.WeaponType, so it covers only the eight player bullets; enemy bullets
        /// set their own speeds.
        /// </summary>
        static float[] bulletSpeeds = new float[] { 16, 24, 21, 18, 12, 10, 2, 2 };
        /// <summary>
        /// Position of the first enemy texture in bulletFileNames, equal to the number of player
        /// bullet files.
        /// </summary>
        const int firstEnemyBulletFile = 8;

        Texture2D[] textures;
        SpriteBatch batch;
        Ship shipList;

        /// <summary>
        /// Passes no ship list, and ClosestShip walks that list, so firing homing missiles needs
        /// the other constructor.
        /// </summary>
        public BulletList()
            : this(null)
        {
        }

        /// <param name="shipList">The enemies that homing missiles chase</param>
        public BulletList(Ship shipList)
        {
            this.shipList = shipList;
            textures = new Texture2D[bulletFileNames.Length];
            for (int i = 0; i < bulletFileNames.Length; i++)
            {
                textures[i] = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\" + bulletFileNames[i]);
            }
            batch = new SpriteBatch(Game.Device);
        }

        public override void Draw()
        {
            // Skips the Begin/End pair entirely when there is nothing to draw.
            if (Count == 0) return;

            batch.Begin();
            foreach (Physio b in this)
            {
                // Anything that is not a BulletPlayer is cast to BulletEnemy, so the list must
                // hold only these two kinds.
                int t = (b is BulletPlayer) ? (int)((BulletPlayer)b).Type : firstEnemyBulletFile + (int)((BulletEnemy)b).Type;
                batch.Draw(textures[t], b.Position, null, Color.White, b.Rotation, b.Center, b.Scale, SpriteEffects.None, 0.5f);
            }
            batch.End();
        }

        /// <summary>
        /// Fires a player's weapon from the ship's position: one bullet for each weapon level, fanned out
        /// </summary>
        public void AddPlayerBullet(PlayerIndex player, Vector2 position, Player.WeaponType type, int level, int damage)
        {
            Vector2 size = new Vector2(textures[(int)type].Width, textures[(int)type].Height);
            float speed = bulletSpeeds[(int)type];

            if (type == Player.WeaponType.Missile)
            {
                // Missiles fire as a pair 16 pixels above and below the given position, drifting
                // apart at 3 per update vertically; level is ignored.
                Add(new BulletPlayer(player, type, damage, position + new Vector2(0, -16), 0, size, -16, new Vector2(speed, -3), null));
                Add(new BulletPlayer(player, type, damage, position + new Vector2(0, 16), 0, size, 16, new Vector2(speed, 3), null));
            }
            else if (type == Player.WeaponType.HomingMissile)
            {
                // The target is fixed at the moment of firing and is null when no ship qualifies.
                Add(new BulletPlayer(player, type, damage, position, 0, size, 0, new Vector2(speed, -6), ClosestShip(position)));
            }
            else
            {
                // A level of zero or less still fires one bullet.
                int count = Math.Max(level, 1);
                for (int i = 0; i < count; i++)
                {
                    // Spaces bullets 16 pixels apart around the firing line: for count 3, i = 0,
                    // 1, 2 gives offsets -16, 0 and 16.
                    int yOffset = (2 * i - count + 1) * 8;
                    // Only plasma fans out, e.g. an offset of 16 gives an angle of 0.2 radians;
                    // every other weapon flies straight.
                    float angle = (type == Player.WeaponType.Plasma) ? yOffset / 80.0f : 0;
                    Vector2 velocity = new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle)) * speed;
                    if (type == Player.WeaponType.Photon)
                    {
                        // Photons go in pairs, waving in opposite directions
                        velocity.X += (i % 2 == 0) ? 1 : -1;
                    }
                    // Each bullet starts 32 pixels ahead of the given position, at its own row
                    // offset.
                    Add(new BulletPlayer(player, type, damage, position + new Vector2(32, yOffset), angle, size, yOffset, velocity, null));
                }
            }
        }

        public void AddEnemyBullet(Vector2 position, BulletEnemy.Types type)
        {
            Texture2D t = textures[firstEnemyBulletFile + (int)type];
            Add(new BulletEnemy(position, type, new Vector2(t.Width, t.Height)));
        }

        private Ship ClosestShip(Vector2 position)
        {
            Ship closest = null;
            foreach (Ship s in shipList)
            {
                // Keeps whichever qualifying ship is nearer; on a tie the earlier ship in the list
                // stays.
                if (!s.Delete && !s.CollisionOff && (closest == null || Vector2.Distance(s.Position, position) < Vector2.Distance(closest.Position, position)))
                {
                    closest = s;
                }
            }
            return closest;
        }
    }
}
