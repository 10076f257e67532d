/*
 * Draws a scrolling starfield, runs every collision check for a level frame and applies the
 * results, and tears down level resources at shutdown. HandleCollisions checks players against
 * enemy bullets, ships and bonus tokens, then lets Max bullets cancel standard enemy bullets, then
 * checks player bullets and player shields against ships. Every hit goes through HitPlayer or
 * HitEnemy, which change lives, score, explosions and sounds. Bullets and ships are only flagged
 * with Delete here, but picked-up bonuses are taken out of bonusList and the scene at once.
 * Shutdown clears the static list references and disposes the shared batches that the level's
 * objects use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Nostalgya
{
    public partial class Level : GameState
    {
        // Moves and draws the stars behind the ships
        private void DrawStarfield()
        {
            Texture2D dotTexture = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\white");
            batch.Begin();

            // Each star moves left by its own speed on every call. Once it passes the left edge it
            // comes back at the right edge with a random row and a new speed from 2 to 6, because
            // random.Next(5) gives 0 to 4. A star is not drawn on the frame it wraps.
            for (int i = 0; i < max_stars; i++) {
                stars[i].p.X -= stars[i].speed;

                if (stars[i].p.X < 0) {
                    stars[i].p.Y = random.Next(Game.ScrHeight);
                    stars[i].p.X = Game.ScrWidth;
                    stars[i].speed = random.Next(5) + 2;
                } else {
                    // Each star is a 1x1 rectangle stretched from the white texture.
                    batch.Draw(dotTexture, new Rectangle((int)(stars[i].p.X), (int)(stars[i].p.Y), 1, 1), Color.White);
                }
            }

            batch.End();
        }

        // Handles all of the collisions of the game
        private void HandleCollisions(TimeSpan time)
        {
            // Player to Enemy Bullets
            // Player to Ship
            // Player to Bonus
            foreach (Player player in Game.Players) {
                if (!player.CollisionOff) {
                    // Hits from enemy bullets still use up the bullet while the player is
                    // invulnerable, and they only skip HitPlayer.
                    foreach (BulletEnemy b in enemyBullets) {
                        if (!b.Delete) {
                            if (player.Collide(b)) {
                                if (!player.Invulnerable) {
                                    HitPlayer(player, time);
                                }

                                // Beam bullets survive contact, so they keep hitting the player
                                // while they overlap.
                                if (b.Type != BulletEnemy.Types.Beam) {
                                    b.Delete = true;
                                }
                            }
                        }
                    }

                    // Player to Ship
                    foreach (Ship s in shipList) {
                        if (!s.CollisionOff && player.Collide(s)) {
                            if (!player.Invulnerable) {
                                HitPlayer(player, time);
                            }

                            // A Cylon that rams the player takes 100 damage even if the player is
                            // invulnerable. No player index is passed, so no score is awarded.
                            if (s.Type == Ship.ShipType.Cylon) {
                                HitEnemy(s, 100); // Cylon does massive damage and kills itself
                            }
                        }
                    }

                    // Player to Bonus
                    foreach (Bonus bonus in bonusList) {
                        if (player.Collide(bonus)) {
                            Sound.PlayCue(Sounds.BonusPickup);
                            // Weapon values sit one above bonus type values: a bonus whose type
                            // has value 0 gives the weapon whose value is 1.
                            Player.WeaponType type = (Player.WeaponType)((int)bonus.Type + 1);

                            switch (type) {
                                case Player.WeaponType.Missile:
                                    player.Missiles = true;
                                    break;
                                case Player.WeaponType.HomingMissile:
                                    player.HomingMissile = true;
                                    break;
                                case Player.WeaponType.Shield:
                                    // Shields stop at 3, and a token picked up at 3 shields is
                                    // used up with no effect.
                                    if (player.Shields < 3) {
                                        player.Shields++;
                                    }
                                    break;
                                default:
                                    player.SetWeapon(type);
                                    break;
                            }

                            bonusList.Remove(bonus);
                            scene.Remove(bonus);
                            // Only one bonus can be picked up per player per frame. The loop also
                            // ends right after bonusList is changed, so enumeration does not go on
                            // over the altered list.
                            break;
                        }
                    }
                }
            }

            // Player Bullet to Enemy Bullet (Only happens when player has Max weapon)
            foreach (Player player in Game.Players) {
                // The outer check depends only on the current weapon of some player. The inner
                // check is on each bullet's own type, so every Max bullet takes part. Both bullets
                // in a colliding pair are destroyed, and Beam and other non-standard enemy bullets
                // are immune.
                if (player.Weapon == Player.WeaponType.Max) {
                    foreach (BulletPlayer b1 in playerBullets) {
                        if (!b1.Delete && b1.Type == Player.WeaponType.Max) {
                            foreach (BulletEnemy b2 in enemyBullets) {
                                if (!b2.Delete && b2.Type == BulletEnemy.Types.Standard && b1.Collide(b2)) {
                                    b1.Delete = true;
                                    b2.Delete = true;
                                }
                            } // end foreach enemy bullet
                        }
                    } // end foreach player bullet
                }
            }

            // Player Bullet to Ship
            // Ship to Player Shield
            foreach (Ship ship in shipList) {
                if (!ship.CollisionOff) {
                    foreach (BulletPlayer bullet in playerBullets) {
                        if (!bullet.Delete && ship.Collide(bullet)) {
                            HitEnemy(ship, bullet.Damage, bullet.FromPlayer);
                            // This relies on enum order: Max and every weapon declared after it
                            // get a small 0.3-scale impact explosion.
                            if (bullet.Type >= Player.WeaponType.Max) {
                                Explosion e = new Explosion(bullet.Position, new Vector2(0.3f, 0.3f));
                                scene.Add(e);
                            }

                            // Magma and Pulverizer bullets pierce ships, so they can damage
                            // several ships, or the same one on later frames.
                            if (bullet.Type != Player.WeaponType.Magma && bullet.Type != Player.WeaponType.Pulverizer) {
                                bullet.Delete = true;
                            }
                            // Once the ship dies, the remaining bullets are left untouched and are
                            // not spent on a ship that is already destroyed.
                            if (ship.Delete) {
                                break;
                            }
                        }
                    } // End foreach bullet

                    // Don't shoot the boss's shield
                    if (ship.Type != Ship.ShipType.Boss) {
                        var shieldTexture = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\shield");
                        foreach (Player player in Game.Players) {
                            for (int i = 0; i < player.Shields; i++) {
                                var pos = player.GetShieldPosition(i);
                                // The ship's box is its top-left corner (Position minus Center)
                                // with its scaled size. The shield's box uses the shield position
                                // and the size of the texture.
                                Rectangle sprite = new Rectangle((int)(ship.Position.X - ship.Center.X), (int)(ship.Position.Y - ship.Center.Y), (int)(ship.Size.X * ship.Scale.X), (int)(ship.Size.Y * ship.Scale.Y));
                                Rectangle shield = new Rectangle((int)pos.X, (int)pos.Y, shieldTexture.Width, shieldTexture.Height);
                                // Each shield that overlaps does 1 damage per frame, credited to
                                // the shield's owner. The Delete check stops further hits once one
                                // of them has killed the ship.
                                if (!ship.Delete && sprite.Intersects(shield)) {
                                    HitEnemy(ship, 1, player.Index);
                                }
                            }
                        }
                    }

                }
            } // End foreach ship
        }

        /// <summary>
        /// Costs one life, strips the weapon and resets the player. It does not check
        /// invulnerability, so callers must check it first.
        /// </summary>
        private void HitPlayer(Player player, TimeSpan time)
        {
            Explosion e = new Explosion(player.Position, Vector2.One);
            scene.Add(e);
            Sound.PlayCue(Sounds.Explosion);
            Sound.PlayCue(Sounds.Explosion);
            player.Lives--;
            player.RemoveWeapon();
            player.Reset(true);

            // Remove the player
            if (player.Lives == 0) {
                // Record their highscore
                Hiscores.AddScore(player.PadIndex, player.Score);

                // Remove the player
                player.Paused = true;
                player.CollisionOff = true;
                player.Delete = true;
                // Once the last player is out, the music switches, the fade restarts and the level
                // is marked ended. endTime is set 9 seconds after the current game time.
                int playersLeft = 0, p = 0;
                foreach (var checkPlayer in Game.Players) {
                    if (checkPlayer.Lives > 0) {
                        Game.Players = new Player[1] { Game.Players[p] };
                        playersLeft++;
                    }
                    p++;
                }

                // Enter end game, if no players are left
                if (playersLeft == 0) {
                    Sound.Stop(musicCue);
                    musicCue = Sound.Play(Sounds.EndMusic);
                    levelEndFade = 0;
                    levelEnded = true;
                    endTime = time.TotalSeconds + 9;
                }
            }
        }

        /// <summary>
        /// plindex decides who gets the score. When it is null, as with a Cylon ramming the player,
        /// the kill gives no points.
        /// </summary>
        private void HitEnemy(Ship ship, int damage, PlayerIndex? plindex = null)
        {
            ship.Health -= damage;
            if (ship.Health <= 0) {
                if(plindex != null)
                    foreach (Player player in Game.Players)
                        if (player.Index == plindex)
                            player.Score += ship.GetScore();

                // Create bonus
                if (ship.Type == Ship.ShipType.BonusBob) {
                    // All but last bonus token is its own type
                    Bonus bonus;
                    // Level Six gives Max, Max+1 or Max+2 with equal chance. Other levels pass the
                    // level's integer value straight through as the weapon value.
                    if (ship.Level == Ship.ShipLevel.Six) {
                        // Megameteorite, 1-in-3 chance of containing a max, shields or magma token
                        bonus = new Bonus(Player.WeaponType.Max + random.Next(3), ship.Position);
                    } else {
                        // Speedy, Missle, Bubble, Laser, Napalm
                        bonus = new Bonus((Player.WeaponType)ship.Level, ship.Position);
                    }
                    bonusList.Add(bonus);
                    scene.Add(bonus);
                }
                else if (ship.Type == Ship.ShipType.Boss) {
                    levelBossKilled = true;
                }

                // Smallest ships get one explosion
                Vector2 size = (ship.Size / 192);
                // The explosion scale is the ship size divided by 192. A 144x96 ship gives (0.75,
                // 0.5): a center blast plus a horizontal pair 43.2 pixels to either side, and no
                // vertical pair because 0.5 is below 0.7. A 192x192 ship gives (1, 1) and five
                // blasts. The X and Y checks are separate, so a tall, narrow ship gets only the
                // vertical pair.
                Explosion e = new Explosion(ship.Position, size);
                scene.Add(e);

                // Medium ships get 3
                if (size.X >= 0.75f) {
                    Vector2 x = new Vector2(ship.Size.X * 0.3f, 0);
                    e = new Explosion(ship.Position - x, Vector2.One);
                    scene.Add(e);
                    e = new Explosion(ship.Position + x, Vector2.One);
                    scene.Add(e);
                }

                // Large ships get 5
                if (size.Y >= 0.7f) {
                    Vector2 y = new Vector2(0, ship.Size.Y * 0.3f);
                    e = new Explosion(ship.Position - y, Vector2.One);
                    scene.Add(e);
                    e = new Explosion(ship.Position + y, Vector2.One);
                    scene.Add(e);
                }

                // The ship is only flagged here. That flag is what the checks in HandleCollisions
                // read to stop further hits in the same frame.
                ship.Delete = true;
                Sound.PlayCue(Sounds.Explosion);
            } else {
                // A ship that survives gets Hit set to 2 and the damage sound instead of
                // exploding.
                ship.Hit = 2;
                Sound.PlayCue(Sounds.DamageShip);
            }
        }

        // Clean up when finished
        public override void Shutdown()
        {
            // Stop music
            Sound.Stop(musicCue);
            musicCue = null;

            // Remove pausing on players
            foreach (Player player in Game.Players) {
                player.Reset(true);
            }

            // Dispose of objects
            postRT.Dispose();
            // These calls clear the static lists and batches that the level's object types share,
            // so nothing keeps pointing at this level's collections after it ends.
            BulletPlayer.SetParticleList(null);
            BulletEnemy.SetParticleList(null);
            Ship.SetLevelLists(null, null);
            Player.SetLevelBulletList(null);
            Bonus.SetParticleList(null);
            Explosion.SetParticleList(null);
            Ship.Batch.Dispose();
            Bonus.Batch.Dispose();
            Explosion.Batch.Dispose();

            // The base shutdown runs last, after all of the level's own resources are released.
            base.Shutdown();
        }
    }
}
