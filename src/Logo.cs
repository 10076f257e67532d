/*
 * Shows one logo image over the intro music for about three seconds, then fades out and hands over
 * to the Intro state.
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
    public class Logo : GameState
    {
        TimeSpan logotimer = new TimeSpan();

        public Logo()
        {
            // setup music;
            GameState.musicCue = Sound.Play(Sounds.IntroMusic);
        }

        public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            logotimer += elapsedTime;
            // Seconds only reaches 3 after three whole seconds, so the logo stays at least that
            // long.
            if (logotimer.Seconds > 2)
            {
                Game.FadeOut();
                return Id.Intro;
            }

            base.Update(time, elapsedTime);
            return Id.None;
        }

        public override void Draw()
        {
            base.Draw();

            batch.Begin(SpriteSortMode.Deferred, BlendState.Opaque);

            Texture2D t = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + "textures\\ogg");
            batch.Draw(t, Vector2.Zero, Color.White);

            batch.End();
        }
    }
}
