/*
 * Fills the static tables that the Level class reads for each galaxy: enemy spawn lists,
 * background texture paths and foreground texture paths. All three tables are indexed by the same
 * galaxy number, 0 to 3, so index 1 means the Surface spawn list, the "surface" background and the
 * surfacefore1/surfacefore2 foregrounds together. A static constructor fills them, and the runtime
 * runs it once, before the first access to any static member of Level or the first Level instance.
 * Any code that reads these tables therefore sees them fully built. The fields are declared in
 * another part of this partial class.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Nostalgya;

namespace Nostalgya
{
    public partial class Level : GameState
    {
        /* Contains all the waves the bad guys in the game (at least in each level) come in
         * the inner arrays (EnemyWave[]) represents each level for each galaxy you know "Levels"
         * The first index represents the galaxy (0,1,2,3) and the second is the wave
         * EnemyWave(bad guy name, his level, point where he starts)
        */
        static Level()
        {
            // Four inner arrays, in the order Space, Surface, Cave, City. Within each, entries are
            // listed with non-decreasing X, so for example Galaxy 0 runs 60, 70, 80 … 4876, then
            // reaches the Boss at 5120. Every galaxy has one Boss entry at X 5120, and its
            // ShipLevel rises with the galaxy: One for index 0, Two for 1, Three for 2, Four for
            // 3. After the Boss, each array has a "Medium" region that holds only a single
            // Asteroid, level One, at (0,0), as its last element. Y values in all four lists stay
            // between 0 and 700.
            enemyWaves = new EnemyWave[4][]{
              #region Galaxy 0, Space.
              new EnemyWave[] {
                #region Easy
                //Mosquitos
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(60, 200)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(70, 200)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(80, 200)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(90, 200)),
                //bottom mosquitos
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(120, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(130, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(140, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(150, 500)),
                //middle mosquitos
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(190, 300)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(200, 300)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(210, 300)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(220, 300)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(230, 300)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(240, 300)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(250, 300)),
                //Now come the Bonusbobs
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(300, 400)),
                //Helix Style Attack
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(410, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(420, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(430, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(440, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(450, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(460, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(470, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(480, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(510, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(520, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(530, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(540, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(550, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(560, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(570, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(580, 100)),
                //Bonus Bob
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(700, 150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(701, 550)),

                //straight striker
                new EnemyWave(Ship.ShipType.Striker, Ship.ShipLevel.One, new Vector2(750, 550)),
                //co-forming fighters
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1120, 120)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1160, 440)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1180, 300)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1190, 140)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1200, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1210, 590)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1220, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1230, 100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1240, 490)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1250, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1260, 250)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1270, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1280, 100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1290, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1300, 140)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1310, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1320, 590)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1330, 80)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1340, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1350, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1360, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1370, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1380, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1390, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1400, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1410, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1420, 580)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1430, 280)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1440, 480)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1450, 640)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1460, 140)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1480, 340)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1490, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1500, 110)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1510, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1520, 590)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1530, 110)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1540, 490)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1550, 210)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1560, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1570, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1580, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1590, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1600, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.One, new Vector2(1610, 370)),
            
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two, new Vector2(1650, 150)),
                //ugly Asteroids!!!
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(1700, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(1710, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(1720, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(1730, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(1740, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(1750, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(1760, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(1770, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(1780, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(1790, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(1800, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(1810, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(1820, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(1830, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(1840, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(1850, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(1860, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(1880, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(1900, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(1930, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(1970, 0)),
                //A carrier full of mosquitos...
                new EnemyWave(Ship.ShipType.Carrier, Ship.ShipLevel.One, new Vector2(2000, 240)),
                //2 final bonusBobs
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(2200, 500)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Five, new Vector2(2400, 450)),
                //BOSS MOSQUITOS!!
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2420, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2430, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2440, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2450, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2460, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2470, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2480, 500)),

                //Ugly asteroids...again
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(2700, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(2710, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(2720, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(2730, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(2740, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(2750, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(2760, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(2770, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(2780, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(2790, 0)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(2795, 450)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(2800, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(2810, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(2820, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(2830, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(2840, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(2850, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(2860, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(2880, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(2900, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(2930, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(2970, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(3000, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(3010, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(3020, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(3030, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(3040, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(3050, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(3060, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(3070, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(3080, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(3090, 0)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(3095, 150)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Three, new Vector2(3100, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(3110, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(3120, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(3130, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(3140, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(3150, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Five, new Vector2(3160, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(3180, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Four, new Vector2(3200, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Two, new Vector2(3230, 0)),
                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.Six, new Vector2(3290, 0)),
                //Bouncing...lol
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3400, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3420, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3440, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3460, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3480, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3500, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3520, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3540, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3560, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3580, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3600, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3620, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3640, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3660, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.One, new Vector2(3680, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Three, new Vector2(3700, 200)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(3740, 320)),
                //BOMBERVISION>
                new EnemyWave(Ship.ShipType.Bomber, Ship.ShipLevel.One, new Vector2(3760, 120)),
                new EnemyWave(Ship.ShipType.Bomber, Ship.ShipLevel.One, new Vector2(3800, 600)),
                new EnemyWave(Ship.ShipType.Bomber, Ship.ShipLevel.One, new Vector2(3960, 350)),
                #endregion
                #region Medium

                //Hive of Wasps
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4700, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4701, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4705, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4706, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4710, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4711, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4715, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4716, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4730, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4731, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4735, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4736, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4740, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4741, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4745, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4746, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4760, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4761, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4765, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4766, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4770, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4771, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4775, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4776, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4800, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4801, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4805, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4806, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4810, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4811, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4815, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4816, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4830, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4831, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4835, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4836, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4840, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4841, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4845, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4846, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4860, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4861, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4865, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4866, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4870, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4871, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4875, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(4876, 600)),
                //BOSS
                new EnemyWave(Ship.ShipType.Boss, Ship.ShipLevel.One, new Vector2(5120, 200)),

                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(0,0)),
                #endregion
            },
            #endregion
            #region Galaxy 1,Surface
              new EnemyWave[] {
                #region Easy
                //Flies at start
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(60, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(61, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(70, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(71, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(80, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(81, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(100, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(101, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One, new Vector2(110, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(111, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(120, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(121, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(160, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(161, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One, new Vector2(170, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(171, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(180, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One, new Vector2(181, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(200, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(201, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(210, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(211, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(220, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(221, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(260, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(261, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(270, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(271, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(280, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(281, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(290, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(291, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(300, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(301, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(310, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(311, 700)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three,new Vector2(320, 500)),
                //Coming from the right (ground)
                new EnemyWave(Ship.ShipType.Striker, Ship.ShipLevel.Two,new Vector2(330, 700)),
                //Now the bonusbob
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(400, 500)),
                //We come from the right (ground)
                new EnemyWave(Ship.ShipType.Striker, Ship.ShipLevel.Two,new Vector2(470, 450)),
                //Bombshit :D
                #region Mine army!
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(500,200)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(540,100)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(580,500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(620,300)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(660,600)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(700,70)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(740,500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(780,200)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(820, 400)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(880,580)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(900,300)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(940,450)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(980,100)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1020, 300)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1060,500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1100,250)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(1110,400)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1140,600)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1170,200)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1200, 300)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1240,70)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1280,500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1320,300)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1360,650)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1400, 120)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(1410,200)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1440, 500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1480,200)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1520,400)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1560,600)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1600, 300)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1640,500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1680,400)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(1720,580)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1760, 500)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(1800, 100)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three,new Vector2(1810,300)),
                #endregion
                //We come from the right (ground)
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1820, 420)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1860, 240)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1920, 120)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1960, 540)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2000, 340)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2060, 440)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2120, 120)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2160, 440)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2180, 300)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2190, 140)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2200, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2210, 590)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2220, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2230, 100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2240, 490)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2250, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2260, 250)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2270, 390)),
                new EnemyWave(Ship.ShipType.BonusBob,Ship.ShipLevel.Three,new Vector2(2275,100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2280, 100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2290, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2300, 140)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2310, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2320, 590)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2330, 80)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2340, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2350, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2360, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2370, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2380, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2390, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2400, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2410, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2420, 580)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2430, 280)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2440, 480)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2450, 640)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2460, 140)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2480, 340)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2490, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2500, 110)),
                //This guy is way harder then he looks
                new EnemyWave(Ship.ShipType.Spheroid, Ship.ShipLevel.One,new Vector2(2505,300)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2510, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2520, 590)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2530, 110)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2540, 490)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2550, 210)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2560, 390)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2570, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2580, 190)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2590, 410)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2600, 290)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(2610, 370)),
                #region BOSS FLIES!!!
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(2900,650)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(2910, 670)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(2920, 690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(2930,690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(2940, 690)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six,new Vector2(2980,150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three,new Vector2(2981,550)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(3000,650)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(3010, 670)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(3020, 690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(3030,690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(3040, 690)),
                new EnemyWave(Ship.ShipType.BonusBob,Ship.ShipLevel.Three,new Vector2(3060,350)),
                #endregion BOSSFLIES
                #region Alien "Flying Saucers"

                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3270,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3280,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3290,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3300,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3310,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3320,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3330,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3340,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3350,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3360,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3370,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3380,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3390,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3400,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3410,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3420,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3430,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3440,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3450,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3460,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3470,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3480,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3490,0)),

                new EnemyWave(Ship.ShipType.BonusBob,Ship.ShipLevel.Two, new Vector2(3495,450)),

                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3500,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3510,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3520,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3530,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3540,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3550,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3560,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3570,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3580,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3590,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3600,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3610,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3620,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3630,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3640,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3650,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3660,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3670,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3680,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3690,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3700,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3710,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3720,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3730,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3740,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3750,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3760,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3770,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3780,0)),
                new EnemyWave(Ship.ShipType.UFO, Ship.ShipLevel.One, new Vector2(3790,0)),
                new EnemyWave(Ship.ShipType.BonusBob,Ship.ShipLevel.Two,new Vector2(3800,350)),
                #endregion
                #region Carriers Raining down baddies

                new EnemyWave(Ship.ShipType.Carrier,Ship.ShipLevel.One,new Vector2(3850,150)),
                new EnemyWave(Ship.ShipType.Carrier,Ship.ShipLevel.One,new Vector2(3900,350)),
                //Will also throw some strikers

                #endregion
                #region Bonusbobs
                  
                new EnemyWave(Ship.ShipType.Striker, Ship.ShipLevel.One,new Vector2(4000,550)),
                new EnemyWave(Ship.ShipType.Striker, Ship.ShipLevel.One,new Vector2(4150,550)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(4200,200)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six,new Vector2(4201,550)),

                #endregion
                #region more Boss Flies

                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two, new Vector2(4500,650)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(4510, 670)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(4520, 690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(4530, 690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(4540, 690)),

                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(4570,650)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(4580, 670)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(4590, 690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(4600, 690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.One, new Vector2(4610,690)),
                new EnemyWave(Ship.ShipType.BigFly, Ship.ShipLevel.Two,new Vector2(4620, 690)),
                

                //back again (Will also throw some strikers
                new EnemyWave(Ship.ShipType.Spheroid, Ship.ShipLevel.One,new Vector2(4630,200)),
                new EnemyWave(Ship.ShipType.Spheroid, Ship.ShipLevel.One,new Vector2(4631,450)),
                #endregion
                #region Mosquito Squad!

                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4660, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4661, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4670, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4671, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4680, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4681, 700)),
 
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One, new Vector2(4700, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4701, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One, new Vector2(4710, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4711, 600)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4720, 120)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4721, 600)),

                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4760, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4761, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4770, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4771, 700)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4780, 20)),
                new EnemyWave(Ship.ShipType.Fly, Ship.ShipLevel.One,new Vector2(4781, 700)),
                #endregion
                //BOSS
                new EnemyWave(Ship.ShipType.Boss, Ship.ShipLevel.Two, new Vector2(5120, 360)),
                #endregion Easy
                #region Medium

                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(0,0)),
                #endregion
            },
              #endregion
              #region Galaxy 2, Cave
              new EnemyWave[] {
                #region Easy
                #region BonusBobs and Zappers

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(20,200)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(40,200)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two, new Vector2(50, 500)),
                new EnemyWave(Ship.ShipType.Zapper, Ship.ShipLevel.One,new Vector2(120,200)),

                #endregion
                #region Helix Style Ship + BonusBobs

                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(410, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(420, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(430, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(440, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(450, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(460, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(470, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(480, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(510, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(520, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(530, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(540, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(550, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(560, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.One, new Vector2(570, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(580, 100)),
                
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two, new Vector2(600, 150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(601, 550)),

                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(610, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(620, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(630, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(640, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(650, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(660, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(670, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(680, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(710, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(720, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(730, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(740, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(750, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(760, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Two, new Vector2(770, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(780, 100)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four, new Vector2(800, 150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four, new Vector2(810, 550)),

                #endregion
                #region Wasp Attack Squadron...hello Walmart

                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1100, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1101, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1105, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1106, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1110, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1111, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1115, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1116, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1130, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1131, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1135, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1136, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1140, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1141, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1145, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1146, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1160, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1161, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1165, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1166, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1170, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1171, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1175, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1176, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1200, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1201, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1205, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1206, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1210, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1211, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1215, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1216, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1230, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1231, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1235, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1236, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1240, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1241, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1245, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1246, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1260, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1261, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1265, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1266, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1270, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1271, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One, new Vector2(1275, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.One,new Vector2(1276, 600)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Five, new Vector2(1280, 350)),

                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1300, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1301, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1305, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1306, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1310, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1311, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1315, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1316, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1330, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1331, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1335, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1336, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1340, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1341, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1345, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1346, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1360, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1361, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1365, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1366, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1370, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1371, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1375, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1376, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1400, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1401, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1405, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1406, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1410, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1411, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1415, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1416, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1430, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1431, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1435, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1436, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1440, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1441, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1445, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1446, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1460, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1461, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1465, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1466, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1470, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1471, 600)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two, new Vector2(1475, 120)),
                new EnemyWave(Ship.ShipType.Wasp, Ship.ShipLevel.Two,new Vector2(1476, 600)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(1500,150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(1540,150)),

                #endregion
                #region Watchers + Cylon Ambush

                new EnemyWave(Ship.ShipType.Watcher, Ship.ShipLevel.One,new Vector2(1550,100)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(1720,150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(1760,250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(1800, 350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(1830, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(1860,550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(1880, 650)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(1900, 350)),
                new EnemyWave(Ship.ShipType.Watcher, Ship.ShipLevel.One,new Vector2(1910,100)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2000,150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2020,250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2040,350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2060, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2080, 550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2100, 650)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(2120, 550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(2140, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(2160, 350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(2180, 250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(2200, 150)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One,new Vector2(2210,350)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three,new Vector2(2220,350)),

                #endregion
                #region Bouncers

                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two,new Vector2(2500, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two,new Vector2(2520, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two,new Vector2(2540, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2560, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2580, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two,new Vector2(2600, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two,new Vector2(2620, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2640, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2660, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2680, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2700, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2720, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2740, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2760, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Two, new Vector2(2780, 200)),
                new EnemyWave(Ship.ShipType.Bouncer, Ship.ShipLevel.Three, new Vector2(2800, 200)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One,new Vector2(2805, 150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One,new Vector2(2806, 550)),

                #endregion
                #region Attack Squadron # 2

                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2810, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2820, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2830, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2840, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2850, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2860, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2870, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2880, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2910, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2920, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2930, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2940, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2950, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2960, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2970, 100)),
                new EnemyWave(Ship.ShipType.Attack, Ship.ShipLevel.Three, new Vector2(2980, 100)),

                #endregion
                #region Launchers + Nemasti

                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One, new Vector2(3200,0)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One, new Vector2(3240,0)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One, new Vector2(3280,0)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One, new Vector2(3320,0)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two, new Vector2(3340,550)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two, new Vector2(3370,550)),

                new EnemyWave(Ship.ShipType.Watcher, Ship.ShipLevel.One, new Vector2(3380,100)),
                new EnemyWave(Ship.ShipType.Zapper, Ship.ShipLevel.One,new Vector2(3400,200)),
                new EnemyWave(Ship.ShipType.Watcher, Ship.ShipLevel.One, new Vector2(3500,100)),

                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3510,150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3530,250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3550, 350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3570, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3590,550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3610, 150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3630,250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3650,350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3670,450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3690,550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3710, 150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3730, 250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3750, 350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3770, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3790, 550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3800, 150)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four,new Vector2(3840,150)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four,new Vector2(3850,350)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three,new Vector2(3860,550)),

                #endregion
                #region Kamikaze Squadron #4 :)

                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4000,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4010, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4020, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4030,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4040,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4050, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4060, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4070,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4080,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4090, 400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4100,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4110, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4120, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4130,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4140,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4150, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4160,500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4170,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4180,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4190, 400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4200,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4210, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4220, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4230,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4240,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4250, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4260, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4270,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4280,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4290, 400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4300,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4310, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4320, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4330,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4340,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4350, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4360, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4370,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4380,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4390, 400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4400,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4410, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4420, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4430,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4440,100)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4450, 200)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4460, 500)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4470,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4480,400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4490, 400)),
                new EnemyWave(Ship.ShipType.Kamikaze, Ship.ShipLevel.One, new Vector2(4500,400)),

                #endregion
                #region Launchers + Cylons + Bonusbobs

                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One,new Vector2(4520,0)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One,new Vector2(4550,0)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four, new Vector2(4560,350)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four,new Vector2(4570,150)),

                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(4610,150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(4630,250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4650, 350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4670, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4690,550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4710, 150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(4730,250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(4750,350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(4770,450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(4790,550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4810, 150)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4830, 250)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4850, 350)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4870, 450)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4890, 550)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(4900, 150)),
                
                new EnemyWave(Ship.ShipType.Boss, Ship.ShipLevel.Three, new Vector2(5120, 360)),

                #endregion
	            #endregion Easy

                #region Medium

                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(0,0)),
                #endregion
            },

            #endregion

              #region Galaxy 3, City

              new EnemyWave[] {
            
                #region Easy

                #region BonusBobs and Destroyers

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Five, new Vector2(20, 250)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(30, 500)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.One, new Vector2(40, 250)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three, new Vector2(50, 500)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two, new Vector2(60,500)),

                new EnemyWave(Ship.ShipType.Destroyer, Ship.ShipLevel.One,new Vector2(120,200)),
                new EnemyWave(Ship.ShipType.Destroyer, Ship.ShipLevel.One, new Vector2(300, 500)),
                new EnemyWave(Ship.ShipType.Destroyer, Ship.ShipLevel.One, new Vector2(310, 150)),

                #endregion
                #region Super platforms with some Turrets

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(400, 80)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(401, 250)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(468, 40)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(469, 120)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(470,210)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(471,280)),

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(600, 640)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(601, 470)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(668, 440)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(669, 510)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(670,600)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(671,680)),
                
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(680, 200)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(690, 300)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(700, 400)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(710, 500)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(720, 600)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(760, 200)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(770, 300)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(780, 400)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(790, 500)),

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(800, 80)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(801, 250)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(868, 40)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(869, 120)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(870, 210)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(871, 280)),

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(1000, 640)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(1001, 470)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(1068, 440)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(1069, 510)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(1070,600)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(1071,680)),

                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(1080, 200)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(1090, 300)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(1100, 400)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(1110, 500)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(1120, 600)),
                #endregion
                #region Fighters and more Bonusbobs

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(1200, 200)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six,new Vector2(1210,500)),
 
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1250, 150)),

                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1260, 500)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1270, 250)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1280, 200)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two, new Vector2(1290, 600)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two, new Vector2(1300,400)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two, new Vector2(1310, 300)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1320,450)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1330,100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1340,350)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1350, 150)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1360, 500)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1370, 250)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1380, 200)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1390, 600)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1400,400)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1410, 300)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1420,450)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1430,100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1440,350)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1450, 150)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1460, 500)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1470, 250)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1480, 200)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1490, 600)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1500,400)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1510, 300)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1520,450)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1530,100)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1540,350)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1550, 150)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1560, 500)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1570, 250)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two,new Vector2(1580, 200)),
                new EnemyWave(Ship.ShipType.Fighter, Ship.ShipLevel.Two, new Vector2(1590, 600)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Three, new Vector2(1600,500)),
                #endregion
                #region Launchers и Mines

                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One, new Vector2(1800,0)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One, new Vector2(1840,150)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One, new Vector2(1880,0)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One,new Vector2(1920,150)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One,new Vector2(1960,0)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One, new Vector2(1980,150)),
                new EnemyWave(Ship.ShipType.Nefastus, Ship.ShipLevel.One,new Vector2(2000,0)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Six, new Vector2(2010,500)),

                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2020, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2030,500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2040, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2050, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2060, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2070, 500)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2080,500)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four, new Vector2(2200,500)),
                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Four, new Vector2(2220,500)),

                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2320, 600)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2330,600)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2340, 600)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2350, 600)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2360, 600)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One,new Vector2(2370, 600)),
                new EnemyWave(Ship.ShipType.Mosquito, Ship.ShipLevel.One, new Vector2(2380,600)),

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One, new Vector2(2400, 80)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(2401, 250)),

                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(2440,550)),

                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2468, 40)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2469, 120)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2470,210)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(2471,280)),

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(2600, 640)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(2601, 470)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2668, 440)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2669, 510)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2670,600)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(2671,680)),
                
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One,new Vector2(2680,0)),
                new EnemyWave(Ship.ShipType.Launcher, Ship.ShipLevel.One,new Vector2(2720,0)),

                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(2730,150)),

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(2800, 80)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(2801, 250)),

                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(2840, 550)),
                
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2868, 40)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2869, 120)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(2870,210)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(2871,280)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(2900,150)),

                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(2930, 150)),
                #endregion
                #region Platforms and more Platforms. x_X

                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(3000, 640)),
                new EnemyWave(Ship.ShipType.Platform, Ship.ShipLevel.One,new Vector2(3001, 470)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(3068, 440)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(3069, 510)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One, new Vector2(3070,600)),
                new EnemyWave(Ship.ShipType.Turret, Ship.ShipLevel.One,new Vector2(3071,680)),

                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3080, 200)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3090, 300)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3100, 400)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One,new Vector2(3110, 500)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3120, 600)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3160, 200)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3170, 300)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3180, 400)),
                new EnemyWave(Ship.ShipType.Cylon, Ship.ShipLevel.One, new Vector2(3190, 500)),

                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(3200,250)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(3240,150)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One, new Vector2(3280,550)),
                new EnemyWave(Ship.ShipType.Mine, Ship.ShipLevel.One,new Vector2(3320,350)),

                new EnemyWave(Ship.ShipType.BonusBob, Ship.ShipLevel.Two,new Vector2(3350,350)),

                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One,new Vector2(3400,150)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One, new Vector2(3450,100)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One, new Vector2(3500,150)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One,new Vector2(3550,100)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One, new Vector2(3600,150)),
                new EnemyWave(Ship.ShipType.Transporter, Ship.ShipLevel.One,new Vector2(3650,100)),

                new EnemyWave(Ship.ShipType.Destroyer, Ship.ShipLevel.One, new Vector2(3800,150)),
                new EnemyWave(Ship.ShipType.Destroyer, Ship.ShipLevel.One,new Vector2(3830,550)),

                new EnemyWave(Ship.ShipType.Spheroid, Ship.ShipLevel.One,new Vector2(4100,100)),
                new EnemyWave(Ship.ShipType.Spheroid, Ship.ShipLevel.One,new Vector2(4110,300)),
                new EnemyWave(Ship.ShipType.Spheroid, Ship.ShipLevel.One,new Vector2(4120,500)),
                #endregion

                #region BOSS :)
                new EnemyWave(Ship.ShipType.Boss,Ship.ShipLevel.Four,new Vector2(5120,360)),
                #endregion BOSS

                #endregion
                #region Medium

                new EnemyWave(Ship.ShipType.Asteroid, Ship.ShipLevel.One, new Vector2(0,0))
                #endregion
            }
              #endregion
            };


            // Background texture paths, one per galaxy, in the same order as the outer enemyWaves
            // array: index 0 is space, 1 surface, 2 cavern, 3 city. The doubled backslash is a C#
            // escape, so each string holds one backslash between folder names, such as
            // textures\levels\space. The paths carry no file extension. Adding a galaxy means
            // adding a path here at the matching index, so the four tables keep the same length.
            levelFileNames = new string[]{
              "textures\\levels\\space",
              "textures\\levels\\surface",
              "textures\\levels\\cavern",
              "textures\\levels\\city"
            };

            // Rectangular [4,2] array: the row is the galaxy index shared with levelFileNames and
            // enemyWaves, and the two columns hold up to two foreground texture paths. Many slots
            // are null. Rows 0 (space) and 3 (city) are entirely null, and row 2 (cavern) fills
            // only column 0. Any code that reads a slot must handle null. Because the array is
            // rectangular, every galaxy has exactly two slots, and a galaxy with fewer layers
            // fills the unused slots with null.
            foregroundFileNames = new string[,]{
              {null,null},
              {"textures\\levels\\surfacefore1","textures\\levels\\surfacefore2"},
              {"textures\\levels\\cavernfore1",null},
              {null,null}
            };
        }
    }
}
