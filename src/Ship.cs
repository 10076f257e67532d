/*
 * Models every ship in the game, both the two players and all enemy kinds, as a Physio. The five
 * static tables are read in parallel by an info index: file name, type, level, sprite frame count
 * and starting health. The constructor uses that index to load the texture and size one animation
 * frame. Each enemy's Update picks a per-frame step from its type, moves by it and may fire into
 * the shared static bullet list; Draw then shows the current frame with the shared static
 * SpriteBatch. SetLevelLists, Batch and one parameterless construction, which loads the whitening
 * effect, must all happen before enemies update or draw.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Nostalgya;

namespace Nostalgya
{
    public class Ship:Physio
    {

        #region Static Data

        /// <summary>
        /// Shared by all ships and set by SetLevelLists; Kamikaze and Destroyer add cloud particles
        /// to it during Update, so it must be set before those types update.
        /// </summary>
        static protected ParticleList particles =null;
        /// <summary>
        /// Shared by all ships and set by SetLevelLists; every enemy that fires adds its bullets
        /// here during Update.
        /// </summary>
        static private BulletList bullets = null;

        /// <summary>
        /// Carrier's Update writes each newly spawned small Fighter here, replacing any earlier
        /// value; nothing in this class reads it back or clears it.
        /// </summary>
        public static Ship shipadd=null;
        /// <summary>
        /// Used by every Draw call; it is set only through the Batch property, so that must happen
        /// before the first ship is drawn.
        /// </summary>
        static protected SpriteBatch batch = null;
        /// <summary>
        /// Loaded only by the parameterless constructor and shared by all ships; Draw needs it
        /// whenever a ship's hit delay is positive.
        /// </summary>
        static protected Effect whiteEffect = null;

        private static string path="textures\\enemies\\";

        /// <summary>
        /// All five info tables are parallel and hold 48 entries each; an index means the same ship
        /// in each, so an entry added or moved in one must be added or moved in all. Entries 0 and
        /// 1 load from the textures folder, the rest from textures\enemies.
        /// </summary>
        private static string[] shipInfoFileNames =
        {
            "player1",	//0
            "player2",	//1
            "asteroid1",	//2
            "asteroid2",	//3
            "asteroid3",	//4
            "asteroid4",	//5
            "asteroid5",	//6
            "asteroid6",	//7
            "attackl1",	//8
            "attackl2",	//9
            "attackl3",	//10
            "bigflyl1",	//11
            "bigflyl2",	//12
            "bigflyl3", //13	
            "bomber", //14
            "bonusbob",	//15
            "bossl1",	//16
            "bossl2",	//17
            "bossl3", //18
            "bossl4", //19
            "cannon",	//20
            "carrier",	//21
            "cylon",	//22
            "destroyer",	//23
            "fighterl1",	//24
            "fighterl2",	//25
            "fighterl3", //26
            "fly", //27
            "kamikaze", //28
            "launcher", //29
            "bouncerl1", //30
            "bouncerl2", //31
            "bouncerl3", //32	
            "mines", //33
            "mosquito", //34
            "nefastus", //35
            "platform", //36
            "scud", //37
            "spheroid", //38
            "strikerl1", //39
            "strikerl2", //40
            "transporter", //41
            "turret", //42
            "ufo", //43
            "waspl1", //44
            "waspl2", //45
            "watcher", //46
            "zapper" //47
        };

        /// <summary>
        /// FindShipIndex scans this table to turn a type and level into an index, and the
        /// constructor copies the entry into the instance's type.
        /// </summary>
        private static ShipType[] shipInfoTypes =
        {
            ShipType.PlayerOne,//0
            ShipType.PlayerTwo,
            ShipType.Asteroid,
            ShipType.Asteroid,
            ShipType.Asteroid,
            ShipType.Asteroid,
            ShipType.Asteroid,
            ShipType.Asteroid,
            ShipType.Attack,
            ShipType.Attack,
            ShipType.Attack,//10
            ShipType.BigFly,
            ShipType.BigFly,
            ShipType.BigFly,
            ShipType.Bomber,
            ShipType.BonusBob,
            ShipType.Boss,
            ShipType.Boss,
            ShipType.Boss,
            ShipType.Boss,
            ShipType.Cannon, //20
            ShipType.Carrier,
            ShipType.Cylon,
            ShipType.Destroyer,
            ShipType.Fighter,
            ShipType.Fighter,
            ShipType.Fighter,
            ShipType.Fly,
            ShipType.Kamikaze,
            ShipType.Launcher,
            ShipType.Bouncer, //30
            ShipType.Bouncer,
            ShipType.Bouncer,
            ShipType.Mine,
            ShipType.Mosquito,
            ShipType.Nefastus,
            ShipType.Platform,
            ShipType.Scud,
            ShipType.Spheroid,
            ShipType.Striker,
            ShipType.Striker, //40
            ShipType.Transporter,
            ShipType.Turret,
            ShipType.UFO,
            ShipType.Wasp,
            ShipType.Wasp,
            ShipType.Watcher,
            ShipType.Zapper	
        };

        /// <summary>
        /// Paired with shipInfoTypes; several types have more than one level, each with its own
        /// texture, frame count and health.
        /// </summary>
        private static ShipLevel[] shipInfoLevels =
        {
            ShipLevel.One,//0
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.Two,
            ShipLevel.Three,
            ShipLevel.Four,
            ShipLevel.Five, 
            ShipLevel.Six,
            ShipLevel.One,
            ShipLevel.Two,
            ShipLevel.Three, //10
            ShipLevel.One,
            ShipLevel.Two,
            ShipLevel.Three,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.Two,
            ShipLevel.Three,
            ShipLevel.Four,
            ShipLevel.One, //20
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.Two,
            ShipLevel.Three,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One, //30
            ShipLevel.Two,
            ShipLevel.Three,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.Two, //40
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.One,
            ShipLevel.Two,
            ShipLevel.One,
            ShipLevel.One
        };

        /// <summary>
        /// Number of frames laid side by side in each sprite sheet. The constructor divides the
        /// texture width by it to get one frame's width, and Animate wraps at it; a Scud entry of 3
        /// allows the frames 0 to 2 that its Update sets directly.
        /// </summary>
        private static int[] shipInfoTotalFrames =
        {
            5,//0
            5,
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            6, //10
            1,
            1,
            1,
            1,
            7,
            1,
            8,
            1,
            1,
            1, //20
            1,
            9,
            1,
            1,
            1,
            1,
            1,
            6,
            1,
            4, //30
            4,
            1,
            14,
            6,
            1,
            1,
            3,
            1,
            1,
            1, //40
            1,
            1,
            6,
            6,
            16,
            1,
            1
        };

        /// <summary>
        /// Starting health per entry. GetScore multiplies it by 100, and Kamikaze compares its
        /// current health with it to know it has been hit; both player entries hold 0.
        /// </summary>
        private static int[] shipInfoHealth =
        {
            0,//0
            0,
            2,
            2,
            4,
            5,
            6,
            12,
            2,
            5,
            10,//10
            10,
            30,
            50,
            80,
            1,
            300,
            400,
            500,
            600,
            1,//20
            1,
            5,
            50,
            3,
            8,
            8,
            4,
            20,
            40,
            50,//30
            70,
            90,
            100,
            1,
            250,
            1,
            30,
            120,
            60,
            80,//40
            200,
            20,
            6,
            4,
            10,
            70,
            90
        };

        /// <summary>
        /// The numeric order matters: Update treats every value above PlayerTwo as an enemy, and
        /// the constructor loads textures from the enemies folder for values from Asteroid up. This
        /// order differs from the table order, so the tables map indices to these values.
        /// </summary>
        public enum ShipType
        {
            /// <summary>
            /// Given by the parameterless constructor; Update and Draw then only run the base class
            /// logic.
            /// </summary>
            ShipList = -1,
            PlayerOne,
            PlayerTwo,
            Asteroid,
            Attack,
            Fighter,
            Cylon,
            Fly,
            Mosquito,
            Kamikaze,
            Scud,
            UFO,
            Wasp,
            Mine,
            Bouncer,
            BigFly,
            Bomber,
            Carrier,
            Destroyer,
            Launcher,
            Nefastus,
            Spheroid,
            Striker,
            Transporter,
            Watcher,
            Zapper,
            Platform,
            Cannon,
            Turret,
            Boss,
            BonusBob
        };

        /// <summary>
        /// Numbered from 1 so that comparisons such as level &lt; Three work on the plain numbers.
        /// </summary>
        public enum ShipLevel
        {
            One=1, Two = 2, Three = 3, Four = 4, Five = 5, Six = 6
        };

        #endregion
        #region Instance Fields

        /// <summary>
        /// animFrame is a fractional frame; Draw truncates it to pick the sprite column. animDir is
        /// +1 or -1 and lets Animate run the frames back and forth. Scud and the level two Boss
        /// write animFrame directly and use it as movement state.
        /// </summary>
        protected float animFrame, animDir=1.0f;

        /// <summary>
        /// Index into the static tables, fixed by the constructor.
        /// </summary>
        private int infoIndex;
        private ShipType type;
        private ShipLevel level;
        private int health;
        /// <summary>
        /// Counts down by one per Draw call; while it is positive the ship is drawn whitened.
        /// </summary>
        private int hitDelay;
        /// <summary>
        /// Fighter and Bomber switch this during Update; outside code sees it inverted through
        /// CollisionOff.
        /// </summary>
        private bool collOn = true;
        /// <summary>
        /// Per-ship counter or angle whose use depends on the type: a sine input for wavy movers, a
        /// timer for Bomber, Destroyer and Nefastus, and a direction flag for the level two Boss.
        /// </summary>
        private float phase;
        /// <summary>
        /// Updates left before a boss fires its next scheduled volley.
        /// </summary>
        private int firedelay;
        /// <summary>
        /// Sized to the whole table, but the constructor fills only the slot at infoIndex, and Draw
        /// reads that same slot.
        /// </summary>
        private Texture2D[] textures = new Texture2D[shipInfoFileNames.Length];
        /// <summary>
        /// Loaded only for the level four Boss and drawn as the links of its chain.
        /// </summary>
        private Texture2D texturechain;
        #endregion

        #region Properties

        /// <summary>
        /// Setting this after construction doesn't reload the texture or recompute size; Draw,
        /// Animate, GetScore and the Kamikaze health check then all read the tables at the new
        /// index.
        /// </summary>
        public int InfoIndex
        {
            get { return infoIndex; }
            set { infoIndex = value; }
        }

        public ShipType Type
        {
            get { return type; }
            set { type = value; }
        }

        public ShipLevel Level
        {
            get { return level; }
            set { level = value; }
        }

        public int Health
        {
            get { return health; }
            set { health = value; }
        }

        /// <summary>
        /// Sets the number of Draw calls that show the ship whitened; Draw lowers it by one each
        /// call.
        /// </summary>
        public int Hit
        {
            get { return hitDelay; }
            set { hitDelay = value; }
        }

        /// <summary>
        /// Inverted view of collOn: setting true turns collision handling off.
        /// </summary>
        public bool CollisionOff
        {
            get { return !collOn; }
            set { collOn = !value; }
        }

        /// <summary>
        /// Must be set before any ship is drawn; every Draw, including the boss chain, uses it.
        /// </summary>
        public static SpriteBatch Batch
        {
            get { return batch; }
            set { batch = value; }
        }

        #endregion

        /// <summary>
        /// Linear scan that returns the first index whose type matches and whose level also
        /// matches, except that BonusBob matches at any level. Example: (Fighter, Three) gives 26
        /// and (Boss, Four) gives 19. It returns -1 when no entry fits, and passing -1 to the
        /// constructor would throw when it indexes the tables.
        /// </summary>
        public static int FindShipIndex(ShipType type, ShipLevel level)
        {
            for (int i = 0; i < shipInfoTypes.Length; i++)
            {
                if (shipInfoTypes[i] == type)
                {
                    if(type==ShipType.BonusBob||shipInfoLevels[i]==level)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds a ShipList marker ship with no texture; it loads the shared whitening effect that
        /// Draw needs for hit flashes.
        /// </summary>
        public Ship()
        {
            type = ShipType.ShipList;
            whiteEffect = Game.ContentManager.Load<Effect>(Game.Settings.MediaPath + "Effects\\White");
        }

        /// <summary>
        /// The index must lie between 0 and 47. Type, level, texture, frame size, center and health
        /// all come from the tables at that index.
        /// </summary>
        public Ship(int index, Vector2 vel, Vector2 initialPosition):
            base(initialPosition)
        {
            infoIndex = index;            
            velocity = vel;

            this.type = shipInfoTypes[index];
            this.level = shipInfoLevels[index];

            // Values from Asteroid upward in the enum are enemies, whose sprites live in the
            // enemies subfolder; the two player types load from the textures folder itself.
            if (shipInfoTypes[index] >= ShipType.Asteroid)
            {
                textures[index] = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\enemies\" + shipInfoFileNames[index]);
            }
            else
            {
                textures[index] = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\" + shipInfoFileNames[index]);
            }
            // Only the level four Boss draws a chain, so only it loads the chain texture.
            if(shipInfoTypes[index]==ShipType.Boss&&shipInfoLevels[index]==ShipLevel.Four)
                texturechain = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\enemies\chainsphere");
            
            // Frames sit side by side, so the integer width divided by the frame count gives one
            // frame's width; a 5-frame sheet 320 wide gives 64-pixel frames. The center is used
            // both as the rotation origin in Draw and to offset the boss collision boxes.
            size = new Vector2(textures[index].Width / shipInfoTotalFrames[index], textures[index].Height);
            center = size / 2.0f;

            health = shipInfoHealth[index];
        }

        /// <summary>
        /// Called to hand all ships the current level's particle and bullet lists; enemies that
        /// fire or emit particles need these set before they update.
        /// </summary>
        public static void SetLevelLists(ParticleList partlist, BulletList bulletlist)
        {
            particles = partlist;
            bullets = bulletlist;
        }

        /// <summary>
        /// Uses the table's starting health, not the current health, so the score is fixed per
        /// kind: a level one Boss with 300 gives 30000 and each player entry gives 0.
        /// </summary>
        public int GetScore()
        {
            return shipInfoHealth[infoIndex] * 100;
        }

        /// <summary>
        /// Marker ships and players only get the base update. Each unpaused enemy is either flagged
        /// for deletion once far off screen, or moved by a step its type computes and given a
        /// random chance to fire; base.Update runs last in every case.
        /// </summary>
        public override void Update(TimeSpan time, TimeSpan elapsedTime)
        {
            if (type == ShipType.ShipList)
            {
                base.Update(time, elapsedTime);
                return;
            }

            if (type > ShipType.PlayerTwo)
            {
                if (!paused)
                {
                    // Removes enemies well beyond the top, the bottom or the left edge; there is
                    // no right bound, so ships can start far off to the right and fly in.
                    if (((position.Y + size.Y) < -360) || (position.Y > 1080) || ((position.X + size.X) < -640))
                    {
                        delete = true;
                    }
                    else
                    {
                        // addvel is this update's displacement, added to position after the
                        // switch. enemyfire is the chance in a thousand, less one, of firing a
                        // standard bullet at the end; types that leave it at 0 never fire that
                        // way.
                        Vector2 addvel = Vector2.Zero;
                        int enemyfire = 0;


                        switch (type)
                        {
                            // Drifts by its own velocity and spins steadily.
                            case ShipType.Asteroid:
                                addvel = velocity;
                                rotation -= 0.03f;
                                break;
                            // Its heading turns by an amount tied to velocity.X, so it curves; it
                            // moves 7 units against its heading plus 2 more to the left.
                            case ShipType.Attack:
                                rotation += 0.02f * velocity.X;
                                addvel = -(new Vector2((float)Math.Cos(rotation),
                                                      (float)Math.Sin(rotation)) * 7.0f);
                                addvel.X -= 2.0f;
                                enemyfire = 4;
                                if(level==ShipLevel.Three)
                                    Animate(0.3f, false);
                                break;
                            // A positive X velocity means it is still flying right, as a Fighter
                            // spawned by a Carrier does. It speeds up until it is past the right
                            // edge by its own width, then turns left at speed 4 at full scale with
                            // collision back on.
                            case ShipType.Fighter:
                                if (velocity.X > 0)
                                {
                                    velocity.X += 0.1f;
                                    if (position.X > Game.ScrWidth + size.X)
                                    {
                                        // Reverse Direction
                                        velocity.X = -4;
                                        scale = Vector2.One;
                                        collOn = true;
                                    }
                                    addvel.X = velocity.X;
                                }
                                else
                                {
                                    // Flying left, it gains 0.2 of leftward speed per update until
                                    // reaching 20. Only while slower than that does it keep
                                    // vertical motion and fire; level three also damps its
                                    // vertical speed by 1% each update and fires more often.
                                    if (velocity.X > -20)
                                    {
                                        velocity.X -= 0.2f;

                                        if (level == ShipLevel.Three)
                                        {
                                            velocity.Y *= 0.99f;
                                        }
                                        addvel = velocity;
                                        if (level == ShipLevel.Three)
                                        {
                                            enemyfire = 14;
                                        }
                                        else
                                        {
                                            enemyfire = 5;
                                        }
                                    }
                                    else
                                    {
                                        addvel.X = velocity.X;
                                    }
                                }
                                // Only level three turns its sprite to face its direction of
                                // travel.
                                if (level == ShipLevel.Three)
                                {
                                    RotationFromDir(addvel);
                                }
                                break;
                            // Once damaged below its starting health it stops moving vertically,
                            // speeds up to the left, animates and trails cloud particles. Until
                            // then it reverses its vertical speed whenever it is above the top or
                            // below the bottom of the screen.
                            case ShipType.Kamikaze:
                                if (health < shipInfoHealth[infoIndex])
                                {
                                    velocity.Y = 0;
                                    velocity.X -= 0.1f;

                                    Animate(0.15f, true);
                                    particles.AddParticle(Particle.Types.Cloud, position, -velocity,
                                                          new Vector3(1.0f, 0.8f, 0), new Vector3(1, 0, 0),
                                                          1.3f, 500);
                                }
                                else if (position.Y < 0 || position.Y > Game.ScrHeight)
                                {
                                    velocity.Y = -velocity.Y;
                                }
                                addvel = velocity;
                                RotationFromDir(addvel);
                                break;
                            // Homes in on the nearest player. Beyond 250 units it covers one
                            // hundredth of the gap per update, so 400 away gives a step of 4;
                            // closer than that it moves at a steady 6, and within 1 unit it stops.
                            // With no players, FindClosestPlayer returns the origin, so it heads
                            // there.
                            case ShipType.Cylon:
                                addvel = FindClosestPlayer() - position;
                                float dist = addvel.Length();
                                if (dist > 250)
                                {
                                    addvel /= 100.0f;
                                }
                                else if (dist > 1.0f)
                                {
                                    addvel.Normalize();
                                    addvel *= 6;
                                }
                                else
                                {
                                    addvel = Vector2.Zero;
                                }
                                RotationFromDir(addvel);
                                Animate(0.3f, true);
                                break;
                            // Flies left at 6 while its vertical speed decays by 2% per update.
                            case ShipType.Fly:
                                addvel.X = -6;
                                velocity.Y *= 0.98f;
                                addvel.Y = velocity.Y;
                                RotationFromDir(addvel);
                                enemyfire = 6;
                                break;
                            // Flies left at 4 with a sine wave of height 5 in its vertical step.
                            case ShipType.Mosquito:
                                phase += 0.1f;
                                addvel = new Vector2(-4, (float)Math.Sin(phase) * 5.0f);
                                Animate(0.3f, false);
                                enemyfire = 3;
                                break;
                            // A positive X velocity is first spent as a slowing rightward drift of
                            // 3% per update; below 0.5 it speeds up to the left and steers toward
                            // the nearest player's height. Its vertical step is 4 beyond 60 units,
                            // 2 beyond 20 and 0 otherwise, and frames 0 to 2 show that steering.
                            case ShipType.Scud:
                                if (velocity.X > 0.5f)
                                {
                                    velocity.X *= 0.97f;
                                    addvel.X = -velocity.X;
                                    animFrame = 1;
                                }
                                else
                                {
                                    velocity.X -= 0.1f;
                                    addvel.X = velocity.X;
                                    int ydist = (int)(FindClosestPlayer().Y - position.Y);
                                    if (Math.Abs(ydist) > 60)
                                    {
                                        addvel.Y = (ydist < 0) ? -4 : 4;
                                        animFrame = 2;
                                    }
                                    else if (Math.Abs(ydist) > 20)
                                    {
                                        addvel.Y = (ydist < 0) ? -2 : 2;
                                        animFrame = 1;
                                    }
                                    else
                                    {
                                        addvel.Y = 0;
                                        animFrame = 0;
                                    }
                                }
                                break;
                            // Its scale pulses between 6/7 and 8/7 as cos(phase)/7 + 1 swings
                            // between -1/7 and +1/7.
                            case ShipType.UFO:
                                phase += 0.2f;
                                float sc = ((float)Math.Cos(phase) / 7) + 1;
                                scale = new Vector2(sc, sc);
                                addvel = velocity;
                                Animate(0.3f, false);
                                enemyfire = 10;
                                break;
                            // Always turned a quarter turn and flying left at 10; level one
                            // animates back and forth, other levels loop.
                            case ShipType.Wasp:
                                rotation = MathHelper.PiOver2;
                                addvel = new Vector2(-10.0f, velocity.Y);
                                if (level == ShipLevel.One)
                                {
                                    Animate(1.0f, true);
                                }
                                else
                                {
                                    Animate(0.6f, false);
                                }
                                enemyfire = 6;
                                break;
                            // Creeps left slowly while animating back and forth.
                            case ShipType.Mine:
                                addvel = new Vector2(-0.5f, 0);
                                Animate(0.3f, true);
                                break;
                            // While phase is still 0 and it is right of 640 it moves in with a
                            // step of (-214 - (X - 640)) / 40, so -21.35 at X = 1280 and -5.35 at
                            // X = 640. After that phase grows, so the first branch never runs
                            // again, and it follows a slow circle with a step of length 2.
                            case ShipType.Bouncer:
                                if (phase == 0 && position.X > 640)
                                {
                                    addvel.X = (-214 - (position.X - 640)) / 40;
                                }
                                else
                                {
                                    phase += 0.01f;
                                    addvel = -(new Vector2((float)Math.Cos(phase), -(float)Math.Sin(phase))) * 2;
                                }
                                // Only levels one and two animate; level three has a single frame.
                                if (level < ShipLevel.Three)
                                {
                                    Animate(0.2f, true);
                                }
                                enemyfire = 5;
                                break;
                            // Flies left at 4 on a wide sine wave and faces its direction of
                            // travel.
                            case ShipType.BigFly:
                                phase -= 0.032f;
                                addvel = new Vector2(-4.0f, (float)Math.Sin(phase) * 10.0f);
                                RotationFromDir(addvel);
                                enemyfire = 12;
                                break;
                            // phase rises by 0.1 per update. Up to 20, or whenever it is left of
                            // 160, it is solid and fires often. From 20 to 28 it shrinks by 0.5%
                            // per update with collision off, to about 0.67 after 80 updates. From
                            // 28 to 58 it holds that size, then it grows by 0.5% per update until
                            // full scale, and phase restarts. Its speed is 1.5 times its scale, so
                            // it slows while shrunk.
                            case ShipType.Bomber:
                                phase += 0.1f;
                                if (phase < 20 || position.X < 160)
                                {
                                    collOn = true;
                                    enemyfire = 30;
                                }
                                else if (phase > 58)
                                {
                                    collOn = false;
                                    scale *= 1.005f;
                                    if (scale.X >= 1)
                                    {
                                        scale = new Vector2(1, 1);
                                        phase = 0;
                                    }
                                }
                                else if (phase > 20 && phase < 28)
                                {
                                    collOn = false;
                                    scale *= 0.995f;
                                }
                                addvel = new Vector2(-3 * (scale.X / 2), 0);
                                break;
                            // While between 320 and 960 it has a 19 in 1000 chance per update,
                            // from Next(1000) values 981 to 999, of launching a level three
                            // Fighter 128 units to its right. The Fighter starts at 0.4 scale with
                            // collision off and moving right; the Fighter branch restores both
                            // after it leaves the right edge.
                            case ShipType.Carrier:
                                addvel = new Vector2(-1.0f, 0);
                                if ((random.Next(1000) > 980) &&
                                    position.X > 320 && position.X < 960)
                                {
                                    shipadd = new Ship(Ship.FindShipIndex( Ship.ShipType.Fighter, Ship.ShipLevel.Three),
                                        new Vector2(1, 2), new Vector2(position.X + 128, position.Y));
                                    shipadd.Scale = new Vector2(0.4f, 0.4f);
                                    shipadd.CollisionOff = true;
                                }
                                break;
                            // phase runs from 0 to 20 in steps of 0.1, that is 200 updates, then
                            // restarts with one update of no movement. Right of 320 its step goes
                            // from -11 up to +9, a fast lunge left that slows and backs off; left
                            // of 320 it only speeds up to the left. In the second half of each
                            // cycle it bobs vertically and has a 2 in 100 chance of firing twin
                            // lasers.
                            case ShipType.Destroyer:
                                phase += 0.1f;
                                if (phase > 20)
                                {
                                    phase = 0;
                                }
                                else
                                {
                                    if (position.X < 320)
                                        addvel.X = -phase;
                                    else
                                        addvel.X = phase - 11;
                                    if (phase > 10)
                                    {
                                        if (random.Next(100) >= 98)
                                        {
                                            bullets.AddEnemyBullet(position + new Vector2(-32, -24),
                                                                   BulletEnemy.Types.Laser);
                                            bullets.AddEnemyBullet(position + new Vector2(-32, 24),
                                                                   BulletEnemy.Types.Laser);
                                            Sound.PlayCue(Sounds.EnemyFireLaser);
                                        }
                                        addvel.Y = (float)Math.Sin(phase - 10) * 3.0f;
                                    }
                                }
                                // Steps faster than 10 to the left leave a cloud trail behind the
                                // ship.
                                if (addvel.X < -10)
                                {
                                    particles.AddParticle(Particle.Types.Cloud,
                                        new Vector2(position.X + 64, position.Y),
                                        Vector2.Zero, new Vector3(0.7f, 1.0f, 1.0f),
                                        new Vector3(0, 0, 1.0f), 1.5f, 500);
                                }
                                break;
                            // Speeds up to the left while its vertical speed decays; while in the
                            // right half of the screen it has a 1 in 100 chance of launching a
                            // pair of missiles.
                            case ShipType.Launcher:
                                velocity.X -= 0.05f;
                                velocity.Y *= 0.98f;
                                addvel = velocity;
                                if (position.X > 640 && random.Next(100) == 99)
                                {
                                    bullets.AddEnemyBullet(position + new Vector2(16, -40),
                                                           BulletEnemy.Types.Missile);
                                    bullets.AddEnemyBullet(position + new Vector2(16, 40),
                                                           BulletEnemy.Types.Missile);
                                    Sound.PlayCue(Sounds.LaunchMissile);
                                }
                                break;
                            // Creeps left, and after 100 updates closes one tenth of the vertical
                            // gap to 24 above the nearest player each update. When the truncated
                            // gap is under 2 it fires a beam and phase restarts, so it waits
                            // another 100 updates.
                            case ShipType.Nefastus:
                                addvel.X = -0.5f;
                                phase += 0.1f;
                                if (phase > 10)
                                {
                                    float dist2 = FindClosestPlayer().Y - 24 - position.Y;
                                    addvel.Y = dist2 / 10;
                                    if (Math.Abs((int)dist2) < 2)
                                    {
                                        phase = 0;
                                        bullets.AddEnemyBullet(position + new Vector2(0, 32), BulletEnemy.Types.Beam);
                                        Sound.PlayCue(Sounds.EnemyFireBeam);
                                    }
                                }
                                break;
                            // Creeps left on a slow sine wave of height 5.
                            case ShipType.Spheroid:
                                phase += 0.05f;
                                addvel = new Vector2(-0.5f, (float)Math.Sin(phase) * 5.0f);
                                enemyfire = 12;
                                break;
                            // Right of 640 it drifts slowly on a sine wave with a 1 in 100 chance
                            // of a laser; past that point it speeds up to the left by 0.2 per
                            // update.
                            case ShipType.Striker:
                                phase -= 0.02f;
                                if (position.X > 640)
                                {
                                    addvel = new Vector2(-1, (float)Math.Sin(phase) * 4);
                                    if ((random.Next(100) == 49))
                                    {
                                        bullets.AddEnemyBullet(position + new Vector2(-64, 24), BulletEnemy.Types.Laser);
                                        Sound.PlayCue(Sounds.EnemyFireLaser);
                                    }
                                }
                                else
                                {
                                    velocity.X -= 0.2f;
                                    addvel = new Vector2(velocity.X, (float)Math.Sin(phase) * 2);
                                }
                                break;
                            // Same two phases as Scud's horizontal motion: it spends a positive X
                            // velocity as a slowing drift, then speeds up to the left by 0.25 per
                            // update.
                            case ShipType.Transporter:
                                if (velocity.X > 0.5f)
                                {
                                    velocity.X *= 0.97f;
                                    addvel.X = -velocity.X;
                                }
                                else
                                {
                                    velocity.X -= 0.25f;
                                    addvel.X = velocity.X;
                                }
                                break;
                            // Moves by its own velocity unchanged.
                            case ShipType.Watcher:
                                addvel = velocity;
                                enemyfire = 12;
                                break;
                            // Creeps left on a sine wave with a 1 in 100 chance of twin lasers
                            // above and below.
                            case ShipType.Zapper:
                                phase += 0.02f;
                                addvel = new Vector2(-0.5f, (float)Math.Sin(phase) * 4.0f);
                                if ((random.Next(100) == 49))
                                {
                                    bullets.AddEnemyBullet(position + new Vector2(32, -64), BulletEnemy.Types.Laser);
                                    bullets.AddEnemyBullet(position + new Vector2(32, 64), BulletEnemy.Types.Laser);
                                    Sound.PlayCue(Sounds.EnemyFireLaser);
                                }
                                break;
                            // Flies left at 4 on a sine wave, looping its animation and facing its
                            // direction of travel.
                            case ShipType.BonusBob:
                                phase += 0.05f;
                                addvel = new Vector2(-4, (float)Math.Sin(phase) * 3);
                                Animate(0.6f, false);
                                RotationFromDir(addvel);
                                break;
                            // Ground pieces such as Platform, Cannon and Turret all scroll left at
                            // 0.5.
                            case ShipType.Platform:
                                addvel = new Vector2(-0.5f, 0);
                                rotation = MathHelper.PiOver2;
                                break;
                            case ShipType.Cannon:
                                addvel = new Vector2(-0.5f, 0);
                                break;
                            // Turns to face the nearest player, a quarter turn further than
                            // RotationFromDir gives, and has a 1 in 150 chance of a standard
                            // bullet.
                            case ShipType.Turret:
                                addvel = new Vector2(-0.5f, 0);
                                Vector2 tempdir = FindClosestPlayer() - position;
                                tempdir.Normalize();
                                RotationFromDir(tempdir);
                                rotation += MathHelper.PiOver2;
                                if(random.Next(150)==49)
                                {
                                    bullets.AddEnemyBullet(position + new Vector2(0, 8), BulletEnemy.Types.Standard);
                                }
                                break;
                            case ShipType.Boss:
                                switch (level)
                                {
                                    // Slides in toward X = 1098 with a step of one fiftieth of the
                                    // remaining gap, so -4 at 1298. It bobs on a sine only once
                                    // that step is above -2, within 100 units of the stop. Between
                                    // volleys it may fire standard bullets; each twin laser volley
                                    // sets the next wait to 60 to 149 updates.
                                    case ShipLevel.One:
                                        if (position.X > 1098)
                                        {
                                            addvel.X = (1098 - position.X) / 50.0f;
                                        }
                                        if (addvel.X > -2.0f)
                                        {
                                            phase += 0.02f;
                                            addvel.Y = (float)Math.Sin(phase) * 4.0f;
                                        }
                                        if (firedelay > 0)
                                        {
                                            firedelay--;
                                            enemyfire = 30;
                                        }
                                        else
                                        {
                                            firedelay = random.Next(90) + 60;
                                            bullets.AddEnemyBullet(position + new Vector2(32, -84),
                                                           BulletEnemy.Types.Laser);
                                            bullets.AddEnemyBullet(position + new Vector2(32, 84),
                                                           BulletEnemy.Types.Laser);
                                            Sound.PlayCue(Sounds.EnemyFireLaser);
                                        }
                                        break;
                                    // animFrame doubles as a state: below 1 it swoops in, 1 to 4
                                    // it opens or closes, 4 to 5 it is open and attacking, and 5
                                    // or more shows damage. phase is the direction flag, positive
                                    // to open and -1 to close. Collide lets the ship be hit only
                                    // from frame 4 upward.
                                    case ShipLevel.Two:
                                        if (animFrame >= 1)
                                        {
                                            // Once past the entry swoop it keeps easing toward X =
                                            // 1120 at one fiftieth of the gap.
                                            addvel.X = ((1120 - position.X) / 50.0f);
                                        }
                                        // Below 120 health it stays in the damaged state: it is
                                        // pushed back inside 360 ± 200 vertically and weaves
                                        // slowly while inside. Integer division sets frame 5 down
                                        // to 81 health, 6 from 80 to 41 and 7 from 40 to 1.
                                        if (health < 120)
                                        {
                                            phase += 0.001f;
                                            float addypos = position.Y - 360;
                                            if (addypos < -200)
                                            {
                                                addvel.Y++;
                                            }
                                            else if (addypos > 200)
                                            {
                                                addvel.Y--;
                                            }
                                            else
                                            {
                                                addvel.Y -= (float)Math.Cos(phase * MathHelper.TwoPi * 2.0f) * 2.0f;
                                            }
                                            animFrame = (120 - health) / 40 + 5;
                                            enemyfire = 40;
                                        }
                                        else
                                        {
                                            // The swoop lasts 200 updates at 0.005 each. Its X
                                            // step goes from -15 through 0 to +15 as animFrame
                                            // goes from 0 to 1, so it rushes in and brakes, and
                                            // phase is set to open next.
                                            if (animFrame < 1)
                                            {
                                                addvel.X -= (float)Math.Cos(animFrame * MathHelper.Pi) * 15.0f;
                                                addvel.Y -= (float)Math.Cos(animFrame * MathHelper.TwoPi) * 3.0f;
                                                animFrame += 0.005f;
                                                phase = 1;
                                            }
                                            else if (animFrame < 4)
                                            {
                                                // Opening takes 60 updates from frame 1 to 4.
                                                // Closing drops 0.25 per update, and falling below 1
                                                // resets to 0, which starts the swoop again.
                                                if (phase > 0)
                                                    animFrame += 0.05f;
                                                else
                                                {
                                                    animFrame -= 0.25f;
                                                    if (animFrame < 1)
                                                        animFrame = 0;
                                                }
                                                enemyfire = 100;
                                            }
                                            else
                                            {
                                                // While open it weaves vertically and fires lasers
                                                // every 60 to 79 updates. After 500 updates at 0.002
                                                // per step it reaches frame 5, jumps back to 3.9 and
                                                // starts closing.
                                                addvel.Y -= (float)Math.Cos(animFrame * MathHelper.TwoPi * 2.0f) * 6.0f;
                                                animFrame += 0.002f;
                                                if (animFrame >= 5)
                                                {
                                                    animFrame = 3.9f;
                                                    phase = -1;
                                                }
                                                if (firedelay > 0)
                                                    firedelay--;
                                                else
                                                {
                                                    firedelay = random.Next(20) + 60;
                                                    bullets.AddEnemyBullet(position + new Vector2(-64, 0),
                                                                           BulletEnemy.Types.Laser);
                                                    Sound.PlayCue(Sounds.EnemyFireLaser);
                                                }
                                            }
                                        }
                                        rotation = MathHelper.PiOver2;
                                        break;
                                    // Slides in at 0.5 until X = 1120. Every 10 to 69 updates it
                                    // fires: missiles on a 49 in 100 chance, from values 51 to 99,
                                    // then lasers on 79 in 100, from 21 to 99, or otherwise a
                                    // beam.
                                    case ShipLevel.Three:
                                        if (position.X > 1120)
                                        {
                                            addvel.X = -0.5f;
                                        }
                                        if (firedelay > 0)
                                            firedelay--;
                                        else
                                        {
                                            firedelay = random.Next(60) + 10;
                                            if (random.Next(100) > 50)
                                            {
                                                bullets.AddEnemyBullet(position + new Vector2(-16, -210),
                                                                       BulletEnemy.Types.Missile);
                                                bullets.AddEnemyBullet(position + new Vector2(-16, 210),
                                                                       BulletEnemy.Types.Missile);
                                                Sound.PlayCue(Sounds.LaunchMissile);
                                            }
                                            if (random.Next(100) > 20)
                                            {
                                                bullets.AddEnemyBullet(position + new Vector2(-16, -180),
                                                                       BulletEnemy.Types.Laser);
                                                bullets.AddEnemyBullet(position + new Vector2(-16, 180),
                                                                       BulletEnemy.Types.Laser);
                                                Sound.PlayCue(Sounds.EnemyFireLaser);
                                            }
                                            else
                                            {
                                                bullets.AddEnemyBullet(position + new Vector2(-120, 0),
                                                                       BulletEnemy.Types.Beam);
                                                Sound.PlayCue(Sounds.EnemyFireBeam);
                                            }
                                        }
                                        break;
                                    // phase runs from 0 to 4π. Its X step is negated during the
                                    // second 2π, so the path is one loop followed by its mirror
                                    // image, a figure eight with steps of up to 3 units. It drifts
                                    // left by 0.5 more while right of 1067.
                                    case ShipLevel.Four:
                                        phase += 0.03f;
                                        if (phase > MathHelper.TwoPi * 2)
                                        {
                                            phase = 0;
                                        }
                                        float xaddamount = (float)Math.Sin(phase) * 3.0f;
                                        if (phase >= MathHelper.TwoPi)
                                        {
                                            xaddamount = -xaddamount;
                                        }

                                        addvel = new Vector2(xaddamount, (float)Math.Cos(phase) * 3);

                                        if (position.X > 1067)
                                        {
                                            addvel.X -= 0.5f;
                                        }
                                        // Volleys wait until the ship is left of the screen width;
                                        // the countdown stays at 0 meanwhile, so it fires as soon
                                        // as it enters the screen.
                                        if (firedelay > 0)
                                            firedelay--;
                                        else if (position.X < Game.ScrWidth)
                                        {
                                            firedelay = random.Next(30) + 40;
                                            bullets.AddEnemyBullet(position + new Vector2(-128, 20),
                                                                   BulletEnemy.Types.Laser);
                                            bullets.AddEnemyBullet(position + new Vector2(-144, 40),
                                                                   BulletEnemy.Types.Laser);
                                            bullets.AddEnemyBullet(position + new Vector2(-128, 60),
                                                                   BulletEnemy.Types.Laser);
                                            Sound.PlayCue(Sounds.EnemyFireLaser);
                                            if (random.Next(100) > 70)
                                            {
                                                bullets.AddEnemyBullet(position + new Vector2(-40, -90),
                                                                       BulletEnemy.Types.Beam);
                                                Sound.PlayCue(Sounds.EnemyFireBeam);
                                            }
                                            else
                                            {
                                                bullets.AddEnemyBullet(position + new Vector2(40, -90),
                                                                       BulletEnemy.Types.Standard);
                                                Sound.PlayCue(Sounds.EnemyFire);
                                            }
                                        }
                                        break;
                                }
                                break;
                        }
                        // Move first, so any bullet fired below starts from the new position.
                        position += addvel;
                        // Next(1000) gives 0 to 999, so with enemyfire 4 only 997, 998 and 999
                        // pass: 3 in 1000 per update. With 0 the bound is 1000 and nothing passes.
                        if (random.Next(1000) > (1000 - enemyfire))
                        {
                            bullets.AddEnemyBullet(position, BulletEnemy.Types.Standard);
                            Sound.PlayCue(Sounds.EnemyFire);
                        }
                    }
                }
            }

            // Runs for players, enemies and markers alike, paused or not.
            base.Update(time, elapsedTime);
        }

        /// <summary>
        /// Moves animFrame by speed in the current direction. At or past the frame count,
        /// back-and-forth mode reverses and clamps to the last frame, while loop mode restarts at
        /// 0. Example with 6 frames and speed 0.3: 5.7 goes to 6.0 and loops to 0, while in
        /// back-and-forth mode 5.8 goes to 6.1, is set to 5 and then runs down. At or below 0 the
        /// direction flips and the frame is clamped to 0.
        /// </summary>
        private void Animate(float speed, bool pingpong)
        {
            animFrame += speed * animDir;
            if (animFrame >= shipInfoTotalFrames[infoIndex])
            {
                if (pingpong)
                {
                    animDir = -animDir;
                    animFrame = shipInfoTotalFrames[infoIndex] - 1;
                }
                else
                {
                    animFrame = 0;
                }
            }
            else if (animFrame <= 0)
            {
                animDir = -animDir;
                animFrame = 0;
            }
        }

        /// <summary>
        /// Runs the base draw first; marker ships stop there. Real ships draw the level four Boss
        /// chain, if any, in its own batch before the ship, so the ship appears on top.
        /// </summary>
        public override void Draw()
        {
            base.Draw();

            if (type == ShipType.ShipList)
            {
                return;
            }

            if (type == ShipType.Boss&&level==ShipLevel.Four)
            {
                batch.Begin();
                // The chain runs from 50 left of and 20 below the boss to a fixed point at
                // (ScrWidth, 600), in 10 evenly spaced links. When the straight distance is
                // shorter than ten link widths, the slack divided by 5 pushes links out along a
                // half circle: links 32 wide over a distance of 200 give (320 - 200) / 5 = 24.
                // Alpha falls by 15 per link, from 255 to 120.
                Vector2 rotatezero = position + new Vector2(-50, 20);
                Vector2 currentvec = new Vector2(Game.ScrWidth, 600) - rotatezero;
                float dist = currentvec.Length();
                float max = (texturechain.Width * 10) - dist;
                max /= 5;
                for (int i = 0; i < 10; i++)
                {
                    Vector2 temppos = rotatezero + currentvec / 10 * i;
                    if (max > 0)
                    {
                        float angle = ((float)i / 10) * MathHelper.Pi;
                        temppos.X += (float)Math.Cos(angle) * max;
                        temppos.Y += (float)Math.Sin(angle) * max;
                    }
                    batch.Draw(texturechain, temppos, null, 
                        new Color(255, 255, 255, 255 - (i * 15)));
                }
                batch.End();
            }

            // Frames are side by side, so truncating animFrame picks a column at frame times frame
            // width; frame 2.7 of a 64-wide sheet starts at X = 128.
            Rectangle source = new Rectangle((int)(animFrame) * (int)(size.X), 0, (int)(size.X), (int)(size.Y));

            // The countdown is spent here rather than in Update, so Hit measures Draw calls. While
            // it runs, the sprite is drawn through the Whitening technique of the shared effect.
            if (hitDelay > 0)
            {
                hitDelay--;
                whiteEffect.CurrentTechnique = whiteEffect.Techniques["Whitening"];
                batch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, null, null, null, whiteEffect);
                batch.Draw(textures[infoIndex],
                    position,
                    source,
                    Color.White,
                    rotation,
                    center,
                    scale,
                    SpriteEffects.None,
                    0.1f);
                batch.End();
            }
            else
            {
                batch.Begin();
                batch.Draw(textures[infoIndex],
                    position,
                    source,
                    Color.White,
                    rotation,
                    center,
                    scale,
                    SpriteEffects.None,
                    0.1f);
                batch.End();
            }
        }

        /// <summary>
        /// Turns a direction into a rotation where leftward travel is 0. Asin of the unit Y gives a
        /// value between -π/2 and π/2, which is negated; rightward directions are mirrored as π
        /// minus that. So (-1, 0) gives 0, (1, 0) gives π, and (-1, 1) gives -π/4. A zero vector
        /// keeps the previous rotation.
        /// </summary>
        private void RotationFromDir(Vector2 dir)
        {
            if (dir == Vector2.Zero)
            {
                return;
            }
            rotation = -((float)Math.Asin(Vector2.Normalize(dir).Y));
            if (dir.X > 0)
            {
                rotation = MathHelper.Pi - rotation;
            }
        }

        /// <summary>
        /// Returns the position of the nearest player, keeping the first on a tie. It returns
        /// Vector2.Zero when there are no players or all are 100000 or more away, so callers then
        /// steer toward the origin.
        /// </summary>
        private Vector2 FindClosestPlayer()
        {
            Vector2 closest = Vector2.Zero;
            float currentClose = 100000.0f;

            foreach (Player p in Game.Players)
            {
                float temp = Vector2.Distance(p.Position, position);
                if (temp < currentClose)
                {
                    currentClose = temp;
                    closest = p.Position;
                }
            }
            return closest;
        }

        /// <summary>
        /// Non-boss ships use the base test. Boss boxes start at position minus center, and both
        /// sides are scaled by Scale.X, for the boss and for the other item.
        /// </summary>
        public override bool Collide(Physio item)
        {
            if (type != ShipType.Boss)
            {
                return base.Collide(item);
            }
            Rectangle box1 = new Rectangle((int)(position.X-center.X),(int)(position.Y-center.Y),
                (int)(size.X * scale.X), (int)(size.Y * scale.X));
            Rectangle box2 = new Rectangle((int)(item.Position.X - item.Center.X), (int)(item.Position.Y - item.Center.Y),
                (int)(item.Size.X * item.Scale.X), (int)(item.Size.Y * item.Scale.X));
            switch (level)
            {
                case ShipLevel.One:
                case ShipLevel.Three:
                    // Levels one and three are hit only in the right half of the box at full
                    // height, or in the middle third of its height at full width, which forms a
                    // cross-shaped hit area.
                    Rectangle thinbox = new Rectangle(box1.X + ( box1.Width / 2), 
                        box1.Y, box1.Width / 2, box1.Height);
                    if (thinbox.Intersects(box2))
                    {
                        return true;
                    }
                    Rectangle shortbox = new Rectangle(box1.X, box1.Y+(box1.Height/3),
                        box1.Width, box1.Height/3);
                    return shortbox.Intersects(box2);
                case ShipLevel.Two:
                    // Hittable only while open or damaged, from frame 4 up; otherwise shots pass
                    // through.
                    return ((animFrame >= 4)&&(base.Collide(item)));
                case ShipLevel.Four:
                    // Only a 72 by 56 area, 104 right and 204 down from the box corner, can be
                    // hit.
                    Rectangle otherbox = new Rectangle(box1.X + 104 , box1.Y + 204 , 72, 56);
                    return otherbox.Intersects(box2);
                default:
                    return false;
            }
         }
    }
}
