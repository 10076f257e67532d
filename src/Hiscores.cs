/*
 * Keeps a ten-entry high-score table in static fields, so it lasts between visits to this screen
 * for the life of the process. AddScore queues up to two new scores, and the next Hiscores
 * constructor merges them into the descending table before it is drawn. The screen returns to
 * Title after 32 seconds or on Start, fading out first.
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
    public class Hiscores : GameState
    {
        SpriteFont spriteFont;
        /// <summary>
        /// Sorted highest first, and the constructor's insertion keeps that order; tablePlaces
        /// labels rows and is never shifted.
        /// </summary>
        static int[] tableScores = new int[] { 100000, 90000, 80000, 70000, 60000, 50000, 40000, 30000, 20000, 10000 };
        static string[] tableNames = new string[] { "Alex", "Morgan", "Jamie", "Taylor", "Sky", "High", "Flyers", "Microsoft", "XNA", "Rules!" };
        static string[] tablePlaces = new string[] { "1St", "2ND", "3RD", "4TH", "5TH", "6TH", "7TH", "8TH", "9TH", "10TH" };
        TimeSpan hiscorestimer = new TimeSpan();
        const int tableentries = 10;
        /// <summary>
        /// Pending entries: slot 0 for the first AddScore call, slot 1 for a second call made while
        /// slot 0 is still pending.
        /// </summary>
        static bool[] newentry = new bool[2];
        static string[] newentryname = new string[2];
        static int[] newentryscore = new int[2];

        public Hiscores()
        {
            // Music from the previous state keeps playing if a cue is still held; otherwise the
            // hiscore music starts.
            if (musicCue == null)
            {
                musicCue = Sound.Play(Sounds.HiscoreMusic);
            }

            spriteFont = Game.ContentManager.Load<SpriteFont>(Game.Settings.MediaPath + "Fonts\\fgm");

            // Finds the first row with a strictly lower score, so a tie goes below the existing
            // entry and a score no higher than every row is dropped. Example: 75000 stops at n = 3
            // (70000), rows 3 to 8 shift down, 10000 falls off and 75000 takes row 3.
            if (newentry[0])
            {
                int n = 0;
                for (; n < tableentries; n++)
                {
                    if (tableScores[n] < newentryscore[0])
                    {
                        break;
                    }
                }
                if (n < tableentries)
                {
                    for (int i = tableentries - 1; i > n; i--)
                    {
                        tableNames[i] = tableNames[i - 1];
                        tableScores[i] = tableScores[i - 1];
                    }
                    tableNames[n] = newentryname[0];
                    tableScores[n] = newentryscore[0];
                }
                newentry[0] = false;

                // The second entry is merged only inside the first one's branch, against the table
                // as it stands after the first insertion.
                if (newentry[1])
                {
                    n = 0;
                    for (; n < tableentries; n++)
                    {
                        if (tableScores[n] < newentryscore[1])
                        {
                            break;
                        }
                    }
                    if (n < tableentries)
                    {
                        for (int i = tableentries - 1; i > n; i--)
                        {
                            tableNames[i] = tableNames[i - 1];
                            tableScores[i] = tableScores[i - 1];
                        }
                        tableNames[n] = newentryname[1];
                        tableScores[n] = newentryscore[1];
                    }
                    newentry[1] = false;
                }
            }
        }

        public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            if (!newentry[0])
            {
                hiscorestimer += elapsedTime;
                if (hiscorestimer.Seconds >= 32 || XInputHelper.StartPressed())
                {
                    Game.FadeOut();

                    // The cue is stopped and cleared only when it is named select; any other cue
                    // keeps playing into Title.
                    if (musicCue.Name == "select")
                    {
                        Sound.Stop(musicCue);
                        musicCue = null;
                    }

                    return Id.Title;
                }
            }

            base.Update(time, elapsedTime);
            return Id.None;
        }

        public override void Draw()
        {
            base.Draw();

            batch.Begin();

            Texture2D t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\intro");
            batch.Draw(t, Vector2.Zero, new Color(255, 255, 255, 100));

            // Rows are 55 pixels apart from y = 120, with places at x = 340, scores at 590 and
            // names at 890.
            int gridx = 590, gridy = 120, vspacing = 55;

            for (int i = 0; i < tableentries; i++)
            {
                int xpos;

                xpos = gridx - 250;
                batch.DrawString(spriteFont, tablePlaces[i], new Vector2(xpos, gridy + i * vspacing), Color.White);

                xpos = gridx + 300;
                batch.DrawString(spriteFont, tableNames[i], new Vector2(xpos, gridy + i * vspacing), Color.White);

                xpos = gridx;
                // Pads to six digits, so 10000 shows as 010000.
                string s = tableScores[i].ToString("000000");
                batch.DrawString(spriteFont, s, new Vector2(xpos, gridy + i * vspacing), Color.White);
            }

            batch.End();
        }

        /// <summary>
        /// Uses slot 1 when slot 0 is still pending, otherwise slot 0. The default name follows the
        /// slot, not the pad, and is replaced by the gamertag of a non-guest gamer signed in to
        /// Live on padIdx.
        /// </summary>
        public static void AddScore(PlayerIndex padIdx, int score)
        {
            int i;
            string gamertag = "Player ";
            if (newentry[0])
            {
                i = 1;
                gamertag += "Two";
            }
            else
            {
                i = 0;
                gamertag += "One";
            }

            newentryname[i] = gamertag;
            newentryscore[i] = score;
            newentry[i] = true;

            foreach (SignedInGamer gamer in SignedInGamer.SignedInGamers)
            {
                if (gamer.PlayerIndex == padIdx && gamer.IsSignedInToLive && !gamer.IsGuest)
                {
                    newentryname[i] = gamer.Gamertag;
                }
            }
        }
    }
}
