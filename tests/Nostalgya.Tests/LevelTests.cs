/*
 * Drives real levels frame by frame with simulated keys and checks what the player sees happen.
 * TestLevel subclasses Level only to hand its protected lists to the tests, and adds three
 * helpers. Start builds a level the way the game does and lets the players fly in. Quiet clears
 * out enemies. Shoot keeps a target in the line of fire until it dies. Every test begins with
 * Start, because Game.Players, Game.Pads and the game state are shared statics that earlier tests
 * leave changed.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;
using static Nostalgya.Tests.GameThread;

namespace Nostalgya.Tests
{
    /// <summary>A level as the game makes it, with its lists in view.</summary>
    public class TestLevel : Level
    {
        /// <summary>
        /// Each property hands out the level's own list object, so a test that adds to it or marks
        /// an entry for deletion changes the running level.
        /// </summary>
        public Ship Ships { get { return shipList; } }
        public Bonus Bonuses { get { return bonusList; } }
        public BulletList PlayerBullets { get { return playerBullets; } }
        public BulletList EnemyBullets { get { return enemyBullets; } }
        public Physio Scene { get { return scene; } }

        /// <summary>Starts level n for one or two players, as pilot select and the level changes do, presses A at "get ready"
        /// and lets the players fly in.</summary>
        public static TestLevel Start(int n, int players)
        {
            // Maps both pads up front, so the same setup serves one-player and two-player starts.
            Game.Pads = new PlayerIndex[] { PlayerIndex.One, PlayerIndex.Two };
            // Goes through pilot select, then StartingLevel, then one NextLevel for each level
            // after the first. For n = 4 that is three NextLevel calls.
            Game.Instance.ChangeState(players == 1 ? GameState.Id.SelectOne : GameState.Id.SelectTwo);
            Game.Instance.ChangeState(GameState.Id.StartingLevel);
            for (int i = 1; i < n; i++)
            {
                Game.Instance.ChangeState(GameState.Id.NextLevel);
            }
            foreach (Player p in Game.Players)
            {
                // Every player gets pilot 1, whatever the select state left.
                p.Pilot = 1;
            }
            TestLevel level = new TestLevel();
            // Thirty idle frames change no state and leave the player paused at "get ready". Pad
            // one's A (Z) then releases him.
            Assert.Equal(GameState.Id.None, Frames(level, 30));
            Assert.True(Game.Players[0].Paused);
            Press(level, Keys.Z);
            Assert.False(Game.Players[0].Paused);
            // Sixty more frames let the players fly in. Together Start runs 92 frames of the
            // level.
            Frames(level, 60);
            return level;
        }

        /// <summary>Plays some frames with the enemies taken away, till the players' start-up invulnerability has passed.</summary>
        public void Quiet(int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                // Each ship and enemy bullet is marked for deletion right after every update, so
                // nothing hostile survives into the next frame.
                Frames(this, 1);
                foreach (Ship s in shipList) s.Delete = true;
                foreach (BulletEnemy b in enemyBullets) b.Delete = true;
            }
        }

        /// <summary>Puts an enemy of that type in front of the player and fires at it till it dies.</summary>
        public Ship Shoot(Player player, Ship.ShipType type, Ship.ShipLevel shipLevel, int health)
        {
            // The target starts 300 px right of the player. The loop puts it back there every
            // frame, so it stays in the line of fire however it moves.
            Ship target = new Ship(Ship.FindShipIndex(type, shipLevel), Vector2.Zero, player.Position + new Vector2(300, 0));
            target.Level = shipLevel;
            target.Health = health;
            shipList.Add(target);
            // Fires for at most 120 frames, two seconds. The assert below fails if the target is
            // still alive by then.
            for (int i = 0; i < 120 && !target.Delete; i++)
            {
                target.Position = player.Position + new Vector2(300, 0);
                // Z is pad one's fire key and F is pad two's.
                Frames(this, 1, player.PadIndex == PlayerIndex.One ? Keys.Z : Keys.F);
            }
            Assert.True(target.Delete);
            return target;
        }
    }

    [Collection("game")]
    public class LevelTests
    {
        readonly GameThread game;

        public LevelTests(GameThread game)
        {
            this.game = game;
        }

        [Fact]
        public void EnemiesComeInTheirWavesAsTheLevelScrolls()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                // Start already ran 92 frames, so no ship exists at frame 142, and the first one
                // is in by frame 154.
                Frames(level, 50);
                Assert.Equal(0, level.Ships.Count);
                Frames(level, 12);
                Ship first = null;
                // Keeps the last ship the list enumerates.
                foreach (Ship s in level.Ships) first = s;
                Assert.Equal(Ship.ShipType.Mosquito, first.Type);
                // The first wave enters from beyond the right edge (X > 1280).
                Assert.True(first.Position.X > 1280);

                // A Cylon that has reached the player stops there, still facing its way.
                Ship cylon = new Ship(Ship.FindShipIndex(Ship.ShipType.Cylon, Ship.ShipLevel.One), Vector2.Zero, Game.Players[0].Position);
                // A Cylon placed exactly on the player has a zero-length direction to its target.
                // The NaN check covers that case.
                level.Ships.Add(cylon);
                Frames(level, 1);
                Assert.False(float.IsNaN(cylon.Rotation));
            });
        }

        [Fact]
        public void PlayerFiresAndAHitShipFlashesThenExplodesForPoints()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                Player player = Game.Players[0];
                Ship target = new Ship(Ship.FindShipIndex(Ship.ShipType.Mine, Ship.ShipLevel.One), Vector2.Zero, player.Position + new Vector2(300, 0));
                target.Health = 3;
                level.Ships.Add(target);
                // Fires until the first hit lands, for at most 60 frames.
                for (int i = 0; i < 60 && target.Health == 3; i++)
                {
                    Frames(level, 1, Keys.Z);
                }
                // One hit costs one health point and sets Hit to 2, the flash that DrawTests
                // checks.
                Assert.Equal(2, target.Health);
                Assert.Equal(2, target.Hit);
                for (int i = 0; i < 60 && !target.Delete; i++)
                {
                    Frames(level, 1, Keys.Z);
                }
                Assert.True(target.Delete);
                // The whole score equals the one ship's value, so nothing else scored since the
                // level started.
                Assert.Equal(target.GetScore(), player.Score);
                Assert.Contains(level.Scene.Cast<Physio>(), p => p is Explosion);
            });
        }

        [Fact]
        public void BonusBobsLeaveTokensThatArmThePlayer()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                Player player = Game.Players[0];
                // A level-three BonusBob with one health point drops a Plasma token, the last
                // bonus in the list.
                level.Shoot(player, Ship.ShipType.BonusBob, Ship.ShipLevel.Three, 1);
                Bonus token = null;
                foreach (Bonus b in level.Bonuses) token = b;
                Assert.Equal(Bonus.Types.Plasma, token.Type);

                // A token on the player is picked up within one frame and leaves the bonus list.
                token.Position = player.Position;
                Frames(level, 1);
                Assert.Equal(Player.WeaponType.Plasma, player.Weapon);
                Assert.Equal(0, level.Bonuses.Count);

                foreach (Player.WeaponType w in new[] { Player.WeaponType.Missile, Player.WeaponType.HomingMissile, Player.WeaponType.Shield })
                {
                    // A hand-made token goes into both the bonus list and the scene. Each one is
                    // collected in a single frame.
                    token = new Bonus(w, player.Position);
                    level.Bonuses.Add(token);
                    level.Scene.Add(token);
                    Frames(level, 1);
                }
                Assert.True(player.Missiles && player.HomingMissile);
                Assert.Equal(1, player.Shields);
                // After 90 frames of fire, missiles with damage 10 and homing missiles with damage
                // 18 must both be in flight.
                Frames(level, 90, Keys.Z);
                Assert.Contains(level.PlayerBullets.Cast<BulletPlayer>(), b => b.Type == Player.WeaponType.Missile && b.Damage == 10);
                Assert.Contains(level.PlayerBullets.Cast<BulletPlayer>(), b => b.Type == Player.WeaponType.HomingMissile && b.Damage == 18);

                // A ship that a bullet kills on the shield is scored once
                level.Quiet(1);
                int score = player.Score;
                // The point on the line from the player through the shield position plus (16, 16),
                // half as far again. For an offset of (40, 0), that is (56, 16) * 1.5 = (84, 24)
                // from the player.
                Vector2 at = player.Position + (player.GetShieldPosition(0) + new Vector2(16, 16) - player.Position) * 1.5f;
                Ship ship = new Ship(Ship.FindShipIndex(Ship.ShipType.Mine, Ship.ShipLevel.One), Vector2.Zero, at);
                ship.Health = 1;
                level.Ships.Add(ship);
                // The bullet starts 32 px to the ship's left, so it reaches the ship in the same
                // frame that the shield might.
                level.PlayerBullets.AddPlayerBullet(player.Index, at - new Vector2(32, 0), Player.WeaponType.Default, 1, 1);
                Frames(level, 1);
                Assert.True(ship.Delete);
                // Exactly one ship value is added: the bullet and the shield do not both score it.
                Assert.Equal(score + ship.GetScore(), player.Score);
            });
        }

        [Fact]
        public void EnemyFireCostsALifeAndTheLastOneEndsTheGameInTheHiscores()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                Player player = Game.Players[0];
                player.Lives = 2;
                // Photon makes the first hit's reset to Default visible. On the second pass the
                // weapon is already Default.
                player.SetWeapon(Player.WeaponType.Photon);
                // Two lives give two passes, with lives at 1 and then 0 after each hit.
                for (int lives = 1; lives >= 0; lives--)
                {
                    // 320 enemy-free frames let the player's start-up invulnerability run out
                    // before the laser lands on him.
                    level.Quiet(320);
                    level.EnemyBullets.AddEnemyBullet(player.Position, BulletEnemy.Types.Laser);
                    Frames(level, 1);
                    Assert.Equal(lives, player.Lives);
                    Assert.Equal(Player.WeaponType.Default, player.Weapon);
                }
                // After the last life, nothing changes for 8 s, and the Hiscores state comes
                // within the next 2 s, between frames 480 and 600.
                Assert.Equal(GameState.Id.None, Frames(level, 8 * 60));
                Assert.Equal(GameState.Id.Hiscores, Frames(level, 2 * 60));
            });
        }

        [Fact]
        public void WhenOneOfTwoPlayersIsOutTheOtherPlaysOnAndScores()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 2);
                Player one = Game.Players[0], two = Game.Players[1];
                one.Lives = 1;
                // With one life left and 220 quiet frames, a single beam on player one is enough
                // to put him out.
                level.Quiet(220);
                level.EnemyBullets.AddEnemyBullet(one.Position, BulletEnemy.Types.Beam);
                Frames(level, 1);
                // The player who is out is removed from Game.Players, not kept in it.
                Assert.Equal(new[] { two }, Game.Players);

                level.Shoot(two, Ship.ShipType.Mine, Ship.ShipLevel.One, 1);
                Assert.True(two.Score > 0);
                // Sixty frames with no state change show the game goes on for the remaining
                // player.
                Assert.Equal(GameState.Id.None, Frames(level, 60));
            });
        }

        [Fact]
        public void SecondPlayerJoinsDuringTheFirstLevel()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                // Tab is pad two's Start. Joining adds a second player to the scene with pilot 2,
                // beside player one's pilot 1.
                Press(level, Keys.Tab);
                Assert.Equal(2, Game.Players.Length);
                Assert.Contains(Game.Players[1], level.Scene.Cast<Physio>());
                Assert.Equal(2, Game.Players[1].Pilot);
            });
        }

        [Fact]
        public void StartPausesWithResumeExitToTitleAndExitGame()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                Player player = Game.Players[0];
                // Enter is Start. While paused, 30 frames of Right leave the player where he was.
                Press(level, Keys.Enter);
                Vector2 position = player.Position;
                Frames(level, 30, Keys.Right);
                Assert.Equal(position, player.Position);
                // A on the first menu item resumes, and the same keys now move him.
                Press(level, Keys.Z); // resume
                Frames(level, 30, Keys.Right);
                Assert.NotEqual(position, player.Position);

                Press(level, Keys.Enter);
                // One Down reaches Exit to title. The 15 idle frames come before A confirms it.
                Press(level, Keys.Down);
                Frames(level, 15);
                Assert.Equal(GameState.Id.Title, Press(level, Keys.Z));

                // A fresh level is needed because the previous one has already left for the title.
                level = TestLevel.Start(1, 1);
                Press(level, Keys.Enter);
                // Three Down presses from the top reach Exit game.
                for (int i = 0; i < 3; i++)
                {
                    Press(level, Keys.Down);
                    Frames(level, 15);
                }
                Assert.Equal(GameState.Id.Exit, Press(level, Keys.Z));
            });
        }

        [Fact]
        public void TheBossEndsTheLevelAndTheFourthLeadsToTheEnding()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                // A boss with one health point ends the level: nothing changes for 60 frames, then
                // NextLevel comes within the next 180.
                level.Shoot(Game.Players[0], Ship.ShipType.Boss, Ship.ShipLevel.One, 1);
                Assert.Equal(GameState.Id.None, Frames(level, 60));
                Assert.Equal(GameState.Id.NextLevel, Frames(level, 3 * 60));

                // After the fourth level's boss, the Ending state comes within 240 frames.
                level = TestLevel.Start(4, 1);
                level.Shoot(Game.Players[0], Ship.ShipType.Boss, Ship.ShipLevel.One, 1);
                Assert.Equal(GameState.Id.Ending, Frames(level, 4 * 60));
            });
        }
    }
}
