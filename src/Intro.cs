/*
 * Intro screen state. It shows a still picture, reveals a text overlay in growing strips, and
 * hands over to the title screen after enough time or when Start is pressed. Players signed in
 * when it is created are marked as being at a menu.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;

namespace Nostalgya
{
    public class Intro : GameState
    {
        //Game text
        private float textofs = -40;
        TimeSpan introtimer = new TimeSpan();

        public Intro()
        {
            //Set menu presence for all signed in players
            SignedInGamerCollection collection = Gamer.SignedInGamers;
            foreach (SignedInGamer g in collection)
            {
                g.Presence.PresenceMode = GamerPresenceMode.AtMenu;
            }
        }

        public override GameState.Id Update(TimeSpan time, TimeSpan elapsedTime)
        {
            introtimer += elapsedTime;
            // Minutes and Seconds are components of the total time, so this holds from 69 s up to
            // just under two minutes. Start skips the intro at any time.
            if (introtimer.Minutes == 1 && introtimer.Seconds > 8 || XInputHelper.StartPressed())
            {
                Game.FadeOut();
                return Id.Title;
            }
            base.Update(time, elapsedTime);

            return GameState.Id.None;
        }

        public override void Draw()
        {
            base.Draw();

            batch.Begin();
            Texture2D intro = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\intro");
            batch.Draw(intro, Vector2.Zero, Color.White);
            intro = Game.ContentManager.Load<Texture2D>(Game.Settings.MediaPath + @"textures\introtext");

            if ((int)textofs >= 42)
            {
                batch.Draw(intro, Vector2.Zero, Color.White);
            }
            else
            {
                // textofs starts at -40 and grows by .4 per Draw call, so about 100 draws pass
                // before any text shows. Then each of 30 strips, spaced 42 px apart, is revealed
                // from its left edge: at textofs 10.4, x 0–10, 42–52 and so on are shown. Once
                // textofs reaches 42, the whole image is drawn.
                if (textofs > 0)
                {
                    int ofs = (int)textofs;
                    for (int i = 0; i < 30; i++)
                    {
                        Rectangle r = new Rectangle(i * 42, 0, ofs, Game.ScrHeight);
                        batch.Draw(intro, r, r, Color.White);
                    }
                }
                textofs += .4f;
            }
            batch.End();
        }
    }
}
