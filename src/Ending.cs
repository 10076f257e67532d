/*
 * Plays the end music when created and draws the ending picture over the base scene. After 20
 * seconds or a Start press on any pad, it fades out, stops the music and moves on to the hiscores
 * screen.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// The ending, after the fourth boss: its picture and music, then the hiscores
    /// </summary>
    public class Ending : GameState
    {
        TimeSpan endingtimer = new TimeSpan();

        public Ending()
        {
            musicCue = Sound.Play(Sounds.EndMusic);
        }

        public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            endingtimer += elapsedTime;
            if (endingtimer.TotalSeconds >= 20 || XInputHelper.StartPressed())
            {
                Game.FadeOut();
                // Clears the shared cue so no later screen sees this track as still playing.
                Sound.Stop(musicCue);
                musicCue = null;
                return Id.Hiscores;
            }

            base.Update(time, elapsedTime);
            return Id.None;
        }

        public override void Draw()
        {
            base.Draw();

            batch.Begin();
            Texture2D t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\ending");
            batch.Draw(t, Vector2.Zero, Color.White);
            batch.End();
        }
    }
}
