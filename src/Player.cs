/*
 * Holds one player's ship, score, lives, weapons, shields and boost, and drives the ship from its
 * gamepad. Reset places the ship and pauses it. Update counts pauseDelay down to release the
 * pause, runs a forced fly-in while starting is set, then reads stick, boost and fire buttons,
 * moves and clips the ship, and spawns bullets into the BulletList shared by all players. Weapon
 * strength comes from static tables indexed by WeaponType and by the pilot chosen through Pilot.
 * SetLevelBulletList must be called before anyone fires; pickups arrive through SetWeapon and
 * losses through RemoveWeapon.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// Container for player details
    /// </summary>
    public class Player : Ship
    {
        #region Level
        //Weapons
        private int[] weaponLevels = new int[] { 1, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Current main gun. Its integer value indexes weaponLevels and the static weapon tables.
        /// </summary>
        private WeaponType weapon;
        /// <summary>
        /// Shots left for the current special weapon. Each shot uses up its weaponAmmoUsage entry,
        /// and SetWeapon caps the total at 360.
        /// </summary>
        private int ammo;
        private bool missiles;
        private bool homing;
        //Shield
        private int shields;
        /// <summary>
        /// Angle in radians of the orbiting shields, advanced by .1 every update.
        /// </summary>
        private float shieldRot;
        //Player details
        private int score;
        /// <summary>
        /// Score needed for the next extra life. It doubles each time it is crossed: 100000,
        /// 200000, 400000.
        /// </summary>
        private int xtraLifeScore = 100000;
        private int lives;
        /// <summary>
        /// Updates of invulnerability left. Draw skips the ship on odd values, so it blinks.
        /// </summary>
        private int invulnerable;
        private PlayerIndex padIndex;
        /// <summary>
        /// index is the player slot. padIndex is the physical pad stored for that slot in
        /// Game.Pads, and it is the pad read for input and vibration.
        /// </summary>
        private PlayerIndex index;
        //Dynamics
        private float speed;
        private int fireDelay;
        private int missileDelay;
        private int homingDelay;
        /// <summary>
        /// Forced rightward push during the fly-in. It starts at 4 and drops by .1 per update, so
        /// starting lasts 40 updates.
        /// </summary>
        private float startThrust;
        private bool starting;
        private int pilot;

        //Statically used, set once for all players on loading a mission
        static private BulletList bullets = null;
        #endregion

        #region Standard
        /// <summary>
        /// Per-weapon tables indexed by (int)WeaponType, from Default through HomingMissile. Shield
        /// has no entry.
        /// </summary>
        static private int[] weaponFireRate = { 7, 20, 5, 10, 20, 50, 100, 165 };
        static private int[] weaponDamage = { 1, 6, 2, 3, 1, 10, 10, 18 };
        /// <summary>
        /// Rows are selected by pilotInfoWeaponry and columns run from Default to Pulverizer. A 0
        /// means that pilot can never level that weapon.
        /// </summary>
        static private int[,] weaponMaxLevels = { { 4, 0, 1, 1, 1, 1 }, { 4, 1, 2, 2, 1, 1 }, { 4, 1, 3, 3, 3, 1 } };
        /// <summary>
        /// Default and Max cost no ammo. Missiles never read this table.
        /// </summary>
        static private int[] weaponAmmoUsage = { 0, 0, 1, 1, 4, 14, 0, 0 };
        #endregion

        #region Physio
        /// <summary>
        /// Ships start left of the screen, and each later player index starts 300 px lower.
        /// </summary>
        static private Vector2 playerStartPos = new Vector2(-100, 180);
        /// <summary>
        /// Pilot tables indexed by pilot: lives, boost fuel burned per update, weapon row in
        /// weaponMaxLevels, and movement speed.
        /// </summary>
        static private int[] pilotInfoLives = new int[] { 2, 5, 3, 3, 4, 2 };
        static private int[] pilotInfoThrust = new int[] { 10, 10, 30, 20, 30, 10 };
        static private int[] pilotInfoWeaponry = new int[] { 2, 0, 2, 1, 1, 2 };
        static private int basespeed = 2;
        static private int[] pilotInfoSpeed = new int[] { basespeed + 2, basespeed, basespeed + 1, basespeed + 1, basespeed, basespeed + 2 };

        /// <summary>
        /// Boost fuel in hundredths. A full tank is 10000, which Thrust reports as 100.
        /// </summary>
        private int thrust;
        /// <summary>
        /// Boost flame opacity, stepped by 25 between 0 and 250. It also scales movement speed by
        /// up to 1 + 250/255, about 1.98 times.
        /// </summary>
        private byte thrustAlpha;
        private bool playingThrustSound;
        private Cue thrustSoundCue;

        /// <summary>
        /// Paused updates left before a reset player is released.
        /// </summary>
        private int pauseDelay;
        #endregion

        #region Fields
        public bool Missiles { get { return missiles; } set { missiles = value; } }
        public bool HomingMissile { get { return homing; } set { homing = value; } }

        public int Score
        {
            get { return score; }
            set
            {
                score = value;
                //Add extra life
                if (score >= xtraLifeScore)
                {
                    if (lives < 5)
                    {
                        Sound.PlayCue(Sounds.Score);
                        Sound.PlayCue(Sounds.MenuSelect);

                        lives++;
                    }
                    // The threshold doubles on every crossing, even when lives are already at 5
                    // and no life is given.
                    xtraLifeScore *= 2;
                }
            }
        }

        public int Lives { get { return lives; } set { lives = value; } }
        public WeaponType Weapon { get { return weapon; } set { weapon = value; } }
        public int Ammo { get { return ammo; } set { ammo = value; } }
        public int Shields { get { return shields; } set { shields = value; } }

        public bool Invulnerable
        {
            get { return invulnerable > 0; }
        }

        public PlayerIndex PadIndex { get { return padIndex; } }
        public PlayerIndex Index { get { return index; } }
        public int Pilot
        {
            get { return pilot; }
            // Choosing a pilot also resets lives and speed from the pilot tables, overwriting any
            // lives set earlier.
            set { pilot = value; lives = pilotInfoLives[pilot]; speed = pilotInfoSpeed[pilot]; }
        }
        public int Thrust { get { return thrust / 100; } }
        /// <summary>
        /// Order matters: the values index the weapon tables, Sounds.Fire plus the value picks the
        /// shot sound, and SetWeapon treats Max as Default plus one.
        /// </summary>
        public enum WeaponType { Default, Max, Photon, Plasma, Magma, Pulverizer, Missile, HomingMissile, Shield };
        #endregion

        public Player(PlayerIndex index, int shipInfoIndex)
            : base(shipInfoIndex, Vector2.Zero, Vector2.Zero)
        {
            this.index = index;
            padIndex = Game.Pads[(int)index];
            // At least one life, so that Reset below arms invulnerability and the fly-in.
            lives = 1;
            Reset(true);
            // This overrides the 100 set by Reset, so a new player stays paused until something
            // else clears paused. Update only unpauses while pauseDelay is counting down.
            pauseDelay = 0;
        }

        public void Reset(bool resetpos)
        {
            // With resetpos false, the ship restarts where it is.
            if (resetpos)
            {
                position = new Vector2(playerStartPos.X, playerStartPos.Y + (int)index * 300);
            }
            velocity = Vector2.Zero;
            animFrame = 2;
            fireDelay = 0;
            missileDelay = 0;
            homingDelay = 0;
            thrust = 10000;
            // Stops the boost sound and vibration before the player is paused.
            Silence();
            paused = true;

            // With no lives left, the ship stays paused with no countdown, no invulnerability and
            // no fly-in.
            if (lives > 0)
            {
                // Invulnerability counts down only once the pause ends, while pauseDelay holds the
                // ship still for its first 100 updates.
                invulnerable = 200;//~4 seconds
                pauseDelay = 100;
                startThrust = 4;
                starting = true;
            }
        }

        public static void SetLevelBulletList(BulletList playerbulletlist)
        {
            bullets = playerbulletlist;
        }

        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            if (!paused) //Normal update
            {
                #region Invulnerable
                if (invulnerable > 0)
                {
                    invulnerable--;
                }
                #endregion

                #region Derive thrust
                Vector2 thrusterForce = Vector2.Zero;
                // During the fly-in the stick is ignored and all three fire delays are held. The
                // player can only shoot after starting clears and the delays have counted down.
                if (starting)
                {
                    thrusterForce.X = startThrust;
                    startThrust -= .1f;
                    if (startThrust <= 0)
                        starting = false;
                    thrusterForce.Y = 0;
                    fireDelay = 20;
                    missileDelay = 20;
                    homingDelay = 50;
                }
                else
                {
                    thrusterForce.X = XInputHelper.GamePads[padIndex].ThumbStickLeftX;
                    thrusterForce.Y = -XInputHelper.GamePads[padIndex].ThumbStickLeftY;

                    //Animate
                    if (thrusterForce.Y > 0)
                    {
                        // Animation frames run from 0 to 4, with 2 as level flight. Tilting moves
                        // .2 per update, so it takes ten updates to go from level to full tilt;
                        // with no vertical input the frame eases back to 2.
                        animFrame -= .2f;
                        if (animFrame < 0)
                            animFrame = 0;
                    }
                    else if (thrusterForce.Y < 0)
                    {
                        animFrame += .2f;
                        if (animFrame > 4)
                            animFrame = 4;
                    }
                    else if (animFrame > 2)
                    {
                        animFrame -= .2f;
                        if (animFrame < 2)
                            animFrame = 2;
                    }
                    else if (animFrame < 2)
                    {
                        animFrame += .2f;
                        if (animFrame > 2)
                            animFrame = 2;
                    }
                }

                //B to thrust (or left trigger on gamepad (C))
                if (((XInputHelper.GamePads[padIndex].BDown || XInputHelper.GamePads[padIndex].LeftTriggerDown) && thrust > 0) || starting)
                {
                    // The fly-in burns fuel and shows the flame even without the button. Fuel is
                    // only checked to be above zero before each burn, so it can end slightly below
                    // zero.
                    thrust -= pilotInfoThrust[pilot];
                    // Sound and vibration start once per boost. Silence stops both when the boost
                    // ends.
                    if (!playingThrustSound)
                    {
                        GamePad.SetVibration(padIndex, .8f, 0);
                        thrustSoundCue = Sound.Play(Sounds.Thrust);
                        playingThrustSound = true;
                    }
                    if (thrustAlpha < 250)
                    {
                        thrustAlpha += 25;
                    }
                }
                else
                {
                    if (thrust < 10000)
                    {
                        // Fuel recharges by 2 per update, so refilling from empty takes 5000
                        // updates.
                        thrust += 2;
                    }
                    if (thrustAlpha > 0)
                    {
                        thrustAlpha -= 25;
                    }
                    Silence();
                }

                // Example: stick fully right, pilot speed 4 and flame at 250 give 4 × 1.98 ≈ 7.9
                // px this update.
                position += thrusterForce * speed * (((float)thrustAlpha / 255) + 1f);
                #endregion

                // Clipping is skipped during the fly-in so the ship can enter from x = -100.
                if (!starting)
                {
                    ScreenClip();
                }

                #region Fire main gun
                if (fireDelay > 0)
                {
                    fireDelay--;
                }
                else if (XInputHelper.GamePads[padIndex].RightTriggerDown || XInputHelper.GamePads[padIndex].ADown)
                {
                    int w = (int)weapon;
                    int level = weaponLevels[w];
                    // Default always deals base damage, but its stored level is still passed as
                    // the bullet level. For other guns damage is base times level, e.g. Photon at
                    // level 3 deals 2 × 3 = 6.
                    if (w == 0)
                    {
                        level = 1;
                    }
                    bullets.AddPlayerBullet(index, position, weapon, weaponLevels[w], weaponDamage[w] * level);
                    fireDelay = weaponFireRate[w];
                    // Relies on the Sounds entries from Fire onward following WeaponType order.
                    Sound.PlayCue(Sounds.Fire + w);
                    //Ammo use
                    ammo -= weaponAmmoUsage[w];
                    // When less than one more shot remains, the gun falls back to Default and ammo
                    // is left at 1.
                    if (ammo < weaponAmmoUsage[w])
                    {
                        ammo = 1;
                        weapon = WeaponType.Default;
                    }
                }
                #endregion
                #region Fire missile
                // Missiles and homing missiles fire on the same buttons as the main gun, each with
                // its own delay taken from weaponFireRate entries 6 and 7.
                if (missiles)
                {
                    if (missileDelay > 0)
                    {
                        missileDelay--;
                    }
                    else if (XInputHelper.GamePads[padIndex].RightTriggerDown || XInputHelper.GamePads[padIndex].ADown)
                    {
                        bullets.AddPlayerBullet(index, position, WeaponType.Missile, 1, weaponDamage[6]);
                        missileDelay = weaponFireRate[6];
                        Sound.PlayCue(Sounds.LaunchMissile);
                    }
                }
                #endregion
                #region Fire homing missile
                if (homing)
                {
                    if (homingDelay > 0)
                    {
                        homingDelay--;
                    }
                    else if (XInputHelper.GamePads[padIndex].RightTriggerDown || XInputHelper.GamePads[padIndex].ADown)
                    {
                        bullets.AddPlayerBullet(index, position, WeaponType.HomingMissile, 1, weaponDamage[7]);
                        homingDelay = weaponFireRate[7];
                        Sound.PlayCue(Sounds.LaunchMissile);
                    }
                }
                #endregion
            }
            else if (pauseDelay > 0)
            {
                // Pre-decrement: a pauseDelay of 100 releases the ship on the hundredth paused
                // update.
                if (--pauseDelay == 0)
                {
                    paused = false;
                }
            }

            #region Update Shield
            // Shields turn and emit particles even while the player is paused.
            shieldRot += .1f;
            for (int i = 0; i < shields; i++)
            {
                // GetShieldPosition returns the orbit point minus 16,16. Adding it back puts the
                // particle on the orbit point.
                Vector2 ppos = GetShieldPosition(i) + new Vector2(16, 16);
                particles.AddParticle(Particle.Types.Star, ppos, Vector2.Zero, new Vector3(0, .1f, .15f), 1, 500);
            }
            #endregion

            base.Update(time, elapsedTime);
        }

        public override void Draw()
        {
            // Odd invulnerable counts hide the ship, so it blinks every other update.
            if ((invulnerable & 1) == 0)
            {
                base.Draw();
            }

            // Shields and flame are drawn with additive blending, after the ship.
            batch.Begin(SpriteSortMode.Deferred, BlendState.Additive);
            #region Shield
            for (int i = 0; i < shields; i++)
            {
                Texture2D shield = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\shield");
                batch.Draw(shield, GetShieldPosition(i), Color.White);
            }
            #endregion
            #region Thrust
            if (thrustAlpha > 0)
            {
                Texture2D thrust = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\thrust");
                Vector4 col = Vector4.One;
                col.W = thrustAlpha / 255f;
                // An origin at the texture's right middle puts the flame's right edge 24 px behind
                // the ship's position. The flame fades with thrustAlpha.
                batch.Draw(thrust, new Vector2(position.X - 24, position.Y), null, new Color(col), 0, new Vector2(thrust.Width, thrust.Height / 2), 1, SpriteEffects.None, .3f);
                //Thrust trail
                if (Physio.random.Next(100) < 40)
                    particles.AddThrustTrail(position);
            }
            #endregion
            batch.End();
        }

        public Vector2 GetShieldPosition(int i)
        {
            // Shields are spaced 120° apart on a circle of radius 80 around the ship, and all turn
            // together with shieldRot.
            Matrix rot = Matrix.CreateRotationZ(shieldRot + (i * (2.0943951f)));//120*
            return Vector2.Transform(new Vector2(80, 0), rot) + (position - new Vector2(16, 16));
        }

        public void SetWeapon(WeaponType type)
        {
            int t = (int)type;
            // A Max pickup first raises Default up to its pilot cap and keeps Default selected.
            // Once Default is capped, a pilot whose Max cap is 0 stays on Default; other pilots
            // raise Max and switch to it. Example: with weapon row 1, Default at level 4 and Max
            // at 0, a Max pickup raises Max to 1 and selects it. Max pickups add no ammo.
            if (type == WeaponType.Max)
            {
                int t2 = t - 1;
                if (weaponLevels[t2] < weaponMaxLevels[pilotInfoWeaponry[pilot], t2])
                {
                    weaponLevels[t2]++;
                    type = type - 1;
                }
                else if (weaponMaxLevels[pilotInfoWeaponry[pilot], t] == 0)
                {
                    type = type - 1;
                }
                else if (weaponLevels[t] < weaponMaxLevels[pilotInfoWeaponry[pilot], t])
                {
                    weaponLevels[t] += 1;
                }
            }
            else
            {
                // Any other pickup, Default included, raises its level up to the pilot cap,
                // selects it, and adds 150 ammo capped at 360.
                if (weaponLevels[t] < weaponMaxLevels[pilotInfoWeaponry[pilot], t])
                {
                    weaponLevels[t] += 1;
                }
                ammo += 150;
                if (ammo > 360)
                {
                    ammo = 360;
                }
            }
            weapon = type;
        }

        public void RemoveWeapon()
        {
            //Weapons
            for (int i = 1; i < weaponLevels.Length; i++)
            {
                // Every weapon except Default loses its levels.
                weaponLevels[i] = 0;
            }
            ammo = 0;
            // Losing a special weapon drops the player back to Default. If Default was already in
            // use, its level falls by one but not below 1.
            if (weapon != 0)
            {
                weapon = WeaponType.Default;
            }
            else if (weaponLevels[0] > 1)
            {
                weaponLevels[0]--;
            }

            //Shield
            if (shields > 0)
            {
                shields--;
            }

            //Missiles
            missiles = homing = false;
        }

        public void Silence()
        {
            // Does nothing unless the boost sound is playing, so a call without an active boost
            // has no effect.
            if (playingThrustSound)
            {
                Sound.Stop(thrustSoundCue);
                playingThrustSound = false;
                GamePad.SetVibration(padIndex, 0, 0);
            }
        }

        protected void ScreenClip()
        {
            // position is the ship's centre point, so each edge is kept center away from the
            // screen border. The top border is 80 px lower than the screen top.
            if (position.X + center.X > Game.ScrWidth)
            {
                position.X = Game.ScrWidth - center.X;
            }
            else if (position.X < center.X)
            {
                position.X = center.X;
            }
            if (position.Y + center.Y > Game.ScrHeight)
            {
                position.Y = Game.ScrHeight - center.Y;
            }
            else if (position.Y < center.Y + 80)
            {
                position.Y = center.Y + 80;
            }
        }

        public override bool Collide(Physio item)
        {
            // Both boxes use scale.X for width and for height.
            Rectangle playerRect = new Rectangle((int)(position.X - center.X), (int)(position.Y - center.Y), (int)(size.X * scale.X), (int)(size.Y * scale.X));
            Rectangle itemRect = new Rectangle((int)(item.Position.X - item.Center.X), (int)(item.Position.Y - item.Center.Y), (int)(item.Size.X * item.Scale.X), (int)(item.Size.Y * item.Scale.X));
            //Adjust player rect
            Rectangle p1 = new Rectangle(playerRect.X + 4, playerRect.Y, 28, playerRect.Height);
            // The player hitbox is two fixed boxes inside the sprite box. One is a 28 px wide,
            // full-height strip starting 4 px from the left; the other is a 30 × 22 block starting
            // 32 px in and 16 px down.
            if (p1.Intersects(itemRect))
            {
                return true;
            }
            Rectangle p2 = new Rectangle(playerRect.X + 32, playerRect.Y + 16, 30, 22);
            return p2.Intersects(itemRect);
        }
    }
}
