/*
 * Moves and animates one projectile fired by a player, choosing its flight behaviour from its
 * weapon type. The constructor fixes the bullet's damage, geometry and starting velocity. Each
 * Update does one of two things: it flags the bullet for deletion once it leaves the play area, or
 * it advances the bullet by its velocity and then adjusts that velocity and emits particles for
 * the next frame. All bullets share one ParticleList, so SetParticleList has to run before any
 * missile, photon, magma or pulverizer bullet updates.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// Player's bullets
    /// </summary>
    public class BulletPlayer : Physio
    {
        /// <summary>
        /// Shared by all player bullets. Only the missile, homing missile, photon, magma and
        /// pulverizer branches of Update use it.
        /// </summary>
        static private ParticleList particles;

        private PlayerIndex player;
        private Player.WeaponType type;
        private int damage;
        private int yOffset;
        private int particleDelay;
        private Ship targetShip;

        public int Damage { get { return damage; } }
        public PlayerIndex FromPlayer { get { return player; } }
        public Player.WeaponType Type { get { return type; } }
        public int YOffset { get { return yOffset; } }

        public BulletPlayer(PlayerIndex player, Player.WeaponType type, int damage, Vector2 position, float rotation, Vector2 size, int yOffset, Vector2 velocity, Ship target)
        {
            this.player = player;
            this.type = type;
            this.damage = damage;
            this.position = position;
            this.rotation = rotation;
            this.size = size;
            this.yOffset = yOffset;

            // Magma bullets get only a vertical centre of half the height. center.X is not
            // assigned here, so their horizontal origin is not moved to the middle as it is for
            // every other type.
            if (type == Player.WeaponType.Magma)
            {
                center.Y = size.Y / 2;
            }
            else
            {
                center = size / 2;
            }
            this.velocity = velocity;
            this.targetShip = target;
            this.particleDelay = 0;
        }

        public static void SetParticleList(ParticleList plist)
        {
            particles = plist;
        }

        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            // The right edge allows two widths of margin, and the bottom limit is a fixed 760
            // rather than the screen height. A bullet flagged here is not moved this frame, but
            // base.Update below still runs.
            if (position.X - size.X * 2 > Game.ScrWidth || position.Y + size.Y < 0 || position.Y - size.Y > 760 || position.X + size.X < 0)
            {
                delete = true;
            }
            else
            {
                // Position advances before the per-type velocity changes, so any steering below
                // first shows up on the next update.
                position += velocity;
                #region Missile
                if (type == Player.WeaponType.Missile)
                {
                    // Horizontal speed grows by 10% per update until it reaches 16, overshooting
                    // by at most one step: 15 becomes 16.5 and then stays. A speed of zero stays
                    // zero.
                    if (velocity.X < 16)
                    {
                        velocity.X *= 1.1f;
                    }
                    // Vertical drift shrinks by 7% each update (4, 3.72, 3.46, ...), so the
                    // missile levels out into a straight line.
                    velocity.Y *= .93f;
                    //Missile trail
                    particles.AddMissileTrail(position, new Vector2(velocity.X / 10, 0));
                }
                #endregion
                #region Homing Missile
                else if (type == Player.WeaponType.HomingMissile)
                {
                    // Without a live target, the missile steers toward a point 100 px past the
                    // right edge at height 360.
                    Vector2 target = new Vector2(Game.ScrWidth + 100, 360);
                    if (targetShip != null)
                    {
                        // A deleted target is dropped for good, and the missile then keeps heading
                        // for the default point.
                        if (targetShip.Delete)
                        {
                            targetShip = null;
                        }
                        else
                        {
                            target = targetShip.Position;
                        }
                    }
                    // Each axis accelerates by .15 per update toward the target. The ±8 limit only
                    // gates the first branch: when the target is above and vertical speed is
                    // already -8 or lower, the else branch adds .15, so speed hovers near the
                    // limit.
                    if (target.Y < position.Y && velocity.Y > -8)
                    {
                        velocity.Y -= .15f;
                    }
                    else if (velocity.Y < 8)
                    {
                        velocity.Y += .15f;
                    }
                    if (target.X < position.X && velocity.X > -8)
                    {
                        velocity.X -= .15f;
                    }
                    else if (velocity.X < 8)
                    {
                        velocity.X += .15f;
                    }

                    // The arcsine of the unit vector's Y gives an angle between -π/2 and π/2,
                    // which only covers rightward flight. For leftward motion the angle is
                    // mirrored as π minus that value.
                    rotation = (float)Math.Asin(Vector2.Normalize(velocity).Y);
                    if (velocity.X < 0)
                    {
                        rotation = MathHelper.Pi - rotation;
                    }
                    //Missile trail
                    particles.AddMissileTrail(position, new Vector2(velocity.X / 10, 0));
                }
                #endregion
                #region Photon
                else if (type == Player.WeaponType.Photon)
                {
                    // Vertical speed follows horizontal position as a cosine wave of amplitude 10
                    // and period 160π px; at X = 0 it is 10. Bullets faster than 21 horizontally
                    // take the opposite sign, so the two kinds weave in mirror image.
                    float off = (float)Math.Cos(position.X / 80) * 10;
                    if (velocity.X > 21)
                    {
                        velocity.Y = off;
                    }
                    else
                    {
                        velocity.Y = -off;
                    }
                    // Tilt is approximated by scaling the unit vector's Y by π/2 rather than
                    // taking its arcsine.
                    rotation = Vector2.Normalize(velocity).Y * MathHelper.PiOver2;

                    #region Particles
                    if (particleDelay > 0)
                    {
                        particleDelay--;
                    }
                    else
                    {
                        particles.AddParticle(Particle.Types.Circle, position, -velocity * .2f, new Vector3(0, .1f, 0), new Vector2(2, 1), 400);
                        // Resetting the delay to zero means a photon emits one particle on every
                        // update.
                        particleDelay = 0;
                    }
                    #endregion
                }
                #endregion
                #region Magma
                else if (type == Player.WeaponType.Magma)
                {
                    #region Particles
                    if (particleDelay > 0)
                    {
                        particleDelay--;
                    }
                    else
                    {
                        particles.AddParticle(Particle.Types.Circle, position + new Vector2(32, 0), velocity * .8f, new Vector3(.8f, .6f, 0), new Vector2(5, 1), 300);
                        particles.AddParticle(Particle.Types.Circle, position, velocity * .5f, new Vector3(.6f, .1f, 0), new Vector2(4, 1), 300);
                        // Six updates are skipped between bursts, so two particles appear every
                        // seventh update, the first of them 32 px ahead of the bullet.
                        particleDelay = 6;
                    }
                    #endregion
                }
                #endregion
                #region Pulverizer
                else if (type == Player.WeaponType.Pulverizer)
                {
                    if (particleDelay > 0)
                    {
                        particleDelay--;
                    }
                    else
                    {
                        particles.AddParticle(Particle.Types.Circle, position, velocity * .8f, new Vector3(.2f, 0, .2f), new Vector2(20, 8), 1500);
                        particles.AddParticle(Particle.Types.Circle, position, velocity * .5f, new Vector3(.1f, 0, .2f), new Vector2(20, 8), 1500);
                        particles.AddParticle(Particle.Types.Circle, position, velocity * .25f, new Vector3(.2f, 0, .2f), new Vector2(20, 8), 1500);
                        // Three particles are emitted at 0.8, 0.5 and 0.25 of the bullet's
                        // velocity, then 1000 updates pass before the next burst.
                        particleDelay = 1000;
                    }
                }
                #endregion
            }

            base.Update(time, elapsedTime);
        }
    }
}
