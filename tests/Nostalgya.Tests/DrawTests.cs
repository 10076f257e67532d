/*
 * Renders screens and running levels into an off-screen render target on the shared game thread,
 * then reads the pixels back. Draw binds the target, clears it to black, runs a screen's own Draw,
 * unbinds the target and returns the pixels row by row, so pixel (x, y) sits at y * ScrWidth + x.
 * The first test only needs every screen and sprite to draw without throwing. The other two
 * compare single pixels.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;
using static Nostalgya.Tests.GameThread;

namespace Nostalgya.Tests
{
    [Collection("game")]
    public class DrawTests
    {
        readonly GameThread game;

        public DrawTests(GameThread game)
        {
            this.game = game;
        }

        /// <summary>
        /// Made on the first Draw and reused by every later one. Draw only runs inside game.Run, so
        /// the target is made on the thread that owns the device.
        /// </summary>
        static RenderTarget2D screen;

        /// <summary>Draws a screen into a render target, as the game draws into its back buffer, and reads it back.</summary>
        static Color[] Draw(Action draw)
        {
            screen = screen ?? new RenderTarget2D(Game.Device, Game.ScrWidth, Game.ScrHeight);
            Game.Device.SetRenderTarget(screen);
            Game.Device.Clear(Color.Black);
            draw();
            Game.Device.SetRenderTarget(null);
            Color[] pixels = new Color[Game.ScrWidth * Game.ScrHeight];
            screen.GetData(pixels);
            return pixels;
        }

        [Fact]
        public void EveryScreenDrawsWithItsArt()
        {
            game.Run(() =>
            {
                Game.Instance.ChangeState(GameState.Id.SelectTwo);
                // These screens are drawn but never updated, and nothing is asserted about them:
                // the loop passes as long as each Draw returns.
                foreach (GameState state in new GameState[] { new Logo(), new Intro(), new Title(), new Hiscores(), new Select(), new Ending() })
                {
                    Draw(state.Draw);
                }

                for (int n = 1; n <= 4; n++)
                {
                    TestLevel level = TestLevel.Start(n, 2);
                    for (int i = 2; i < 48; i++)
                    {
                        level.Ships.Add(new Ship(i, Vector2.Zero, new Vector2(640, 360)));
                    }
                    foreach (Player.WeaponType w in Enum.GetValues(typeof(Player.WeaponType)))
                    {
                        if (w != Player.WeaponType.Shield)
                        {
                            level.PlayerBullets.AddPlayerBullet(PlayerIndex.One, new Vector2(100, 300), w, 3, 1);
                        }
                    }
                    foreach (BulletEnemy.Types t in Enum.GetValues(typeof(BulletEnemy.Types)))
                    {
                        level.EnemyBullets.AddEnemyBullet(new Vector2(900, 300), t);
                    }
                    level.Scene.Add(new Bonus(Player.WeaponType.Shield, new Vector2(500, 500)));
                    level.Scene.Add(new Explosion(new Vector2(700, 500), Vector2.One));
                    Game.Players[0].Shields = 3;
                    // Holds pad one's A and B keys for five frames, so the level has moved and
                    // fired before it is drawn.
                    Frames(level, 5, Keys.Z, Keys.X);
                    Draw(level.Draw);
                    // Start pauses the level, so the second Draw shows the paused view over the
                    // same scene.
                    Press(level, Keys.Enter);
                    Draw(level.Draw);
                }
            });
        }

        [Fact]
        public void AHitShipFlashesWhite()
        {
            game.Run(() =>
            {
                TestLevel.Start(1, 1);
                Ship ship = new Ship(Ship.FindShipIndex(Ship.ShipType.Mine, Ship.ShipLevel.One), Vector2.Zero, new Vector2(100, 100));
                // 100 * ScrWidth + 100 is pixel (100, 100), the position the ship was given.
                Color normal = Draw(ship.Draw)[100 * Game.ScrWidth + 100];
                // 2 is the Hit value that one bullet hit leaves on a ship in the level tests.
                ship.Hit = 2;
                Color flash = Draw(ship.Draw)[100 * Game.ScrWidth + 100];
                Assert.NotEqual(Color.White, normal);
                Assert.Equal(Color.White, flash);
            });
        }

        [Fact]
        public void BrightPartsOfTheFirstLevelBloom()
        {
            game.Run(() =>
            {
                TestLevel level = TestLevel.Start(1, 1);
                Player player = Game.Players[0];
                // top is the player's Y less its Center.Y. The pixel read as "near" is 3 rows
                // above that and "far" is 40 rows above, both in the player's column.
                int x = (int)player.Position.X, top = (int)(player.Position.Y - player.Center.Y);
                Color[] pixels = Draw(level.Draw);
                Color near = pixels[(top - 3) * Game.ScrWidth + x], far = pixels[(top - 40) * Game.ScrWidth + x];
                // Green must be more than 10 higher just beside the ship than further off. The
                // message prints both colours when it is not.
                Assert.True(near.G > far.G + 10, near + " beside the ship, " + far + " further off");
            });
        }
    }
}
