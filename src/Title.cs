/*
 * Title screen state. It shows the logo, crossfades to the second background, then shows a
 * twinkling press-start prompt and, on X, a pad layout. Start on any pad picks that pad for player
 * one and moves to player selection; Back exits; 30 seconds on the screen moves to the high
 * scores. The background fade steps once per update, while the prompt twinkle steps once per Draw
 * call.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace Nostalgya
{
    /// <summary>
    /// Menu screen of the game
    /// </summary>
    public class Title : GameState
    {

        #region Fields
        private Texture2D[] backgrounds = new Texture2D[2];
        private Texture2D pressstart;
        private Texture2D pressinfo;
        private Texture2D padinfo;
        bool showInfo;
        /// <summary>
        /// Counts down from 1.5. Above 1 only the first background shows; between 1 and 0 the two
        /// backgrounds crossfade; at 0 the menu is live.
        /// </summary>
        float backgBlend;//Indicate blend between background 1 and 2
        /// <summary>
        /// Triangle wave from 0 to 2 that drives the prompt's brightness.
        /// </summary>
        float pressstartBlend;
        /// <summary>
        /// Amount taken off backgBlend per update. At .002 this gives 250 updates of logo and 500
        /// of crossfade; Start raises it tenfold.
        /// </summary>
        float pressstartBlendSpeed;
        TimeSpan titletimer = new TimeSpan();
        #endregion

        /// <summary>
        /// Initialise title state
        /// </summary>
        public Title()
        {

            backgrounds[0] = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\titlea");
            backgrounds[1] = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\titleb");
            pressstart = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\pressstart");
            pressinfo = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\xforinfo");
            padinfo = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\padinfo");
            backgBlend = 1.5f;
            pressstartBlend = 1;
            pressstartBlendSpeed = .002f;

            // Title music only starts when musicCue is null, so a cue that is already playing is
            // kept.
            if (musicCue == null)
            {
                musicCue = Sound.Play(Sounds.TitleMusic);
            }
        }

        public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            base.Update(time, elapsedTime);

            titletimer += elapsedTime;
            // Input never resets the timer, so even with the info screen open the title moves on
            // after 30 s.
            if (titletimer.Seconds >= 30)
            {
                Game.FadeOut();
                return Id.Hiscores;
            }
            // Back exits at any moment, including during the crossfade.
            if (XInputHelper.BackPressed())
            {
                return Id.Exit;
            }

            if (backgBlend > 0)//Blending from background 1 to 2
            {
                backgBlend -= pressstartBlendSpeed;
                // During the crossfade, Start only speeds it up and cannot select a pad.
                if (XInputHelper.StartPressed())//Speed up
                {
                    pressstartBlendSpeed = .02f;
                }
            }
            else
            {
                if (XInputHelper.XPressed())//Toggle info
                {
                    showInfo = !showInfo;
                    if (!showInfo)
                    {
                        Sound.PlayCue(Sounds.MenuBack);
                    }
                    else
                    {
                        Sound.PlayCue(Sounds.MenuSelect);
                    }
                }
                if (XInputHelper.BPressed())//Exit info
                {
                    showInfo = false;
                    Sound.PlayCue(Sounds.MenuBack);
                }

                if (!showInfo)
                {
                    #region No info, so choose which pad presses start
                    PlayerIndex pi = 0;
                    // StartPressed reports which pad pressed Start. That pad becomes Game.Pads[0],
                    // which Player reads as the first player's pad.
                    if (XInputHelper.StartPressed(ref pi))
                    {
                        Game.Pads[0] = pi;
                        Sound.PlayCue(Sounds.MenuSelect);
                        Game.FadeOut();
                        return Id.SelectOne;
                    }
                    #endregion
                    return Id.None;
                }
            }

            return Id.None;
        }

        public override void Draw()
        {
            base.Draw();
            batch.Begin();
            if (backgBlend > 1)//Background will be white, so just show game logo
            {
                batch.Draw(backgrounds[0], Vector2.Zero, Color.White);
            }
            else if (backgBlend > 0)//Show blend between illustrated background and empty background, press start icon and middle icon
            {
                // The same value goes to every channel, including alpha. The first background
                // fades out while the second, along with the prompts, fades in.
                Vector4 v = new Vector4(backgBlend);
                batch.Draw(backgrounds[0], Vector2.Zero, new Color(v));
                v = new Vector4(1 - backgBlend);
                batch.Draw(backgrounds[1], Vector2.Zero, new Color(v));

                batch.Draw(pressstart, new Vector2(765, 280), new Color(v));
                batch.Draw(pressinfo, new Vector2(740, 180), new Color(v));
            }
            else//Show three extras
            {
                batch.Draw(backgrounds[1], Vector2.Zero, null, Color.White);
                if (!showInfo)//Show middle icon and pressstart twinkling
                {
                    // Brightness climbs from 0 to 1 and back to 0 as pressstartBlend runs to 2. At
                    // .02 per Draw call, one cycle takes 100 draws.
                    Vector4 col = new Vector4((pressstartBlend > 1) ? 2 - pressstartBlend : pressstartBlend);
                    batch.Draw(pressstart, new Vector2(765, 280), new Color(col));
                    batch.Draw(pressinfo, new Vector2(740, 180), Color.White);
                    pressstartBlend += .02f;
                    if (pressstartBlend > 2)
                    {
                        pressstartBlend = 0;
                    }
                }
                else//Show pad image
                {
                    // The pad image is centred on (840, 200) at 1.75 scale.
                    batch.Draw(padinfo, new Vector2(840, 200), null, Color.White, 0, new Vector2(padinfo.Width / 2, padinfo.Height / 2), 1.75f, SpriteEffects.None, .1f);
                }
            }
            batch.End();
        }
    }
}
