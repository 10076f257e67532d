/*
 * Runs the pilot selection screen for one or two players over a three-by-two grid of six pilots.
 * Each Update checks Back, then starts the level once every player is ready; otherwise it moves
 * each unready player's cursor, handles A to confirm and B to cancel, and lets a second pad join
 * with Start. Cursor moves are limited by a per-player count of 12 updates. Draw gives each player
 * a 360-pixel half of the screen, greys pilots the other player has locked, and pulses the cursor
 * of a player still choosing.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Nostalgya
{
    public class Select : GameState
    {
        public Select()
        {
            // Sized for two players even with one playing, so indexes 0 and 1 are always valid.
            selection = new int[2];
            selectionDelay = new int[2];
            selectionBlend = new float[] { 1.0f, 1.0f };
        }

        public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            // Back on any player's pad leaves for Title at once, even if others are ready.
            foreach (var player in Game.Players)
            {
                if (XInputHelper.GamePads[player.PadIndex].BackPressed)
                {
                    Game.FadeOut();
                    return Id.Title;
                }
            }

            int i = 0, rdy = 0;
            foreach (var player in Game.Players)
            {
                if (ready[i]) rdy++;
                i++;
            }

            // rdy > 0 stops an empty Players array from counting as all ready; only then are the
            // chosen pilots copied into Player.Pilot.
            if (rdy > 0 && i == rdy)
            {
                i = 0;
                foreach (var player in Game.Players)
                {
                    player.Pilot = selection[i];
                    i++;
                }

                Sound.Stop(musicCue);
                Game.FadeOut();
                return Id.StartingLevel;
            }

            i = 0;
            foreach (var player in Game.Players)
            {
                if (!ready[i])
                {
                    // While the delay runs the cursor does not move, but A is still checked below.
                    if (selectionDelay[i] > 0)
                    {
                        selectionDelay[i]--;
                    }
                    else
                    {
                        // Indices 0 to 2 are the top row and 3 to 5 the bottom, so moving right
                        // wraps within the row: 2 becomes 0 and 5 becomes 3.
                        if ((XInputHelper.GamePads[player.PadIndex].RightPressed || XInputHelper.GamePads[player.PadIndex].ThumbStickLeftX > thumbstickSensitivity))
                        {
                            if (++selection[i] == numpilots / 2)
                            {
                                selection[i] = 0;
                            }
                            else if (selection[i] == numpilots)
                            {
                                selection[i] = numpilots / 2;
                            }

                            selectionDelay[i] = 12;
                        }
                        else if ((XInputHelper.GamePads[player.PadIndex].LeftPressed || XInputHelper.GamePads[player.PadIndex].ThumbStickLeftX < -thumbstickSensitivity))
                        {
                            // Left wraps the same way: 0 becomes 2, and 3 steps to 2 and is then
                            // moved to 5.
                            if (--selection[i] == -1)
                            {
                                selection[i] = (numpilots / 2) - 1;
                            }
                            else if (selection[i] == (numpilots / 2) - 1)
                            {
                                selection[i] = numpilots - 1;
                            }

                            selectionDelay[i] = 12;
                        }

                        // Positive stick Y counts as down here, and a horizontal and vertical move
                        // can both happen in one update. Adding 3 modulo 6 switches row and keeps
                        // the column, e.g. 4 becomes 1.
                        if ((XInputHelper.GamePads[player.PadIndex].DownPressed || XInputHelper.GamePads[player.PadIndex].ThumbStickLeftY > thumbstickSensitivity))
                        {
                            selection[i] = (selection[i] + (numpilots / 2)) % numpilots;
                            selectionDelay[i] = 12;
                        }
                        else if ((XInputHelper.GamePads[player.PadIndex].UpPressed || XInputHelper.GamePads[player.PadIndex].ThumbStickLeftY < -thumbstickSensitivity))
                        {
                            // Subtracting 3 with wrap also switches row, so up and down give the
                            // same result on a two-row grid.
                            selection[i] -= (numpilots / 2);
                            if (selection[i] < 0) selection[i] += numpilots;
                            selectionDelay[i] = 12;
                        }
                    }

                    if (XInputHelper.GamePads[player.PadIndex].APressed)
                    {
                        // (i + 1) % 2 is the other player's slot; a pilot that player has locked
                        // cannot be taken, and the bad-select sound plays.
                        if (ready[(i + 1) % 2] && selection[i] == selection[(i + 1) % 2])
                        {
                            Sound.PlayCue(Sounds.MenuBadSelect);
                        }
                        else
                        {
                            Sound.PlayCue(Sounds.MenuSelect);
                            ready[i] = true;
                        }
                    }
                }
                else
                {
                    // A ready player can only cancel with B; the cursor stays where it was.
                    if (XInputHelper.GamePads[player.PadIndex].BPressed)
                    {
                        Sound.PlayCue(Sounds.MenuBack);
                        ready[i] = false;
                    }
                }

                i++;
            }

            PlayerIndex idx = 0;
            // i equals the number of players after the loop, so this only runs with one player.
            // Start from a pad other than Pads[0] records that pad in Pads[1] and adds a second
            // Player.
            if (i == 1)
            {
                if (XInputHelper.StartPressed(ref idx) && idx != Game.Pads[0])
                {
                    Game.Pads[1] = idx;
                    Game.Players = new Player[] { Game.Players[0], new Player(PlayerIndex.Two, 1) };
                }
            }

            base.Update(time, elapsedTime);
            return Id.None;
        }

        public override void Draw()
        {
            base.Draw();

            batch.Begin();

            Color[] colors = new Color[] { Color.Lime, Color.Red };

            int p = 0;
            Texture2D t;

            foreach (var player in Game.Players)
            {
                t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\selectbar");
                batch.Draw(t, new Vector2(0, 360 * p), colors[p]);

                t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\selectp" + (p + 1));
                batch.Draw(t, new Vector2(640 - t.Width / 2, 360 * p), Color.White);

                Texture2D pilots = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\pilots");
                Texture2D info = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\pilotinfo");

                // Each sheet holds six equal-width frames side by side; w and iw are one frame's
                // width.
                int w = pilots.Width / numpilots, h = pilots.Height, iw = info.Width / numpilots;

                for (int i = 0; i < numpilots; i++)
                {
                    Rectangle subImage = new Rectangle(i * w, 0, w, pilots.Height);
                    // Cells are 426 pixels apart across three columns, with the bottom row one
                    // frame height lower, offset into the player's half: i = 4 for player 1 gives
                    // x = 426, y = h + 385.
                    float x = 426 * (i % halfnumpilots), y = h * (i / (numpilots / 2)) + (360 * p) + 25;

                    Color c;
                    // A pilot the other player has locked is drawn grey in this player's grid.
                    if (ready[(p + 1) % 2] && i == selection[(p + 1) % 2])
                    {
                        c = new Color(100, 100, 100);
                    }
                    else
                    {
                        c = Color.White;
                    }

                    batch.Draw(pilots, new Vector2(x, y), subImage, c);

                    subImage = new Rectangle(i * iw, 0, iw, info.Height);
                    batch.Draw(info, new Vector2(x + w, y + 15), subImage, c);
                }

                Texture2D sel = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\selectbox");
                if (!ready[p])
                {
                    Vector4 vclrSel = colors[p].ToVector4();
                    // selectionBlend runs from 0.5 to 1.5 and is folded at 1, so alpha rises to 1
                    // and falls back (1.2 gives 0.8); one pulse takes 50 draws at 0.02 each.
                    vclrSel.W = selectionBlend[p] > 1.0f ? 2 - selectionBlend[p] : selectionBlend[p];
                    batch.Draw(sel, new Vector2(426 * (selection[p] % halfnumpilots), h * (selection[p] / (numpilots / 2)) + (360 * p) + 25), new Color(vclrSel));
                    selectionBlend[p] += 0.02f;
                    if (selectionBlend[p] > 1.5f) selectionBlend[p] = 0.5f;
                }
                else
                {
                    batch.Draw(sel, new Vector2(426 * (selection[p] % halfnumpilots), h * (selection[p] / (numpilots / 2)) + (360 * p) + 25), Color.DarkGray);
                }

                p++;
            }

            // With one player the lower half shows the join prompt in the second player's colour.
            if (p == 1)
            {
                t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\selectbar");
                batch.Draw(t, new Vector2(0, 360), colors[1]);

                t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\p2join");
                batch.Draw(t, new Vector2(640 - t.Width / 2, 360), Color.White);
            }

            batch.End();
        }

        const int numpilots = 6, halfnumpilots = 3;
        bool[] ready = new bool[2];

        int[] selection;
        int[] selectionDelay;
        /// <summary>
        /// Stick deflection beyond which the left stick counts as a direction press.
        /// </summary>
        static public float thumbstickSensitivity = 0.6f;
        float[] selectionBlend;
    }
}
