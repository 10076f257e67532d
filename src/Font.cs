/*
 * Draws integers as text with one shared sprite font and sprite batch. Init must run first, and
 * every Draw call must sit between Begin and End.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Nostalgya
{
    /// <summary>
    /// Draws numbers with the game's sprite font
    /// </summary>
    public static class Font
    {
        static SpriteFont spriteFont;
        static SpriteBatch batch;

        public static void Init()
        {
            spriteFont = Game.ContentManager.Load<SpriteFont>(Game.Settings.MediaPath + "Fonts\\fgm");
            batch = new SpriteBatch(Game.Device);
        }

        public static void Dispose()
        {
            batch.Dispose();
        }

        public static void Begin()
        {
            batch.Begin();
        }

        public static void Draw(FontStyle style, int x, int y, int value, string format)
        {
            // Uses a standard .NET numeric format string, e.g. the value 42 with "D5" prints
            // 00042.
            batch.DrawString(spriteFont, value.ToString(format), new Vector2(x, y), Color.White);
        }

        public static void End()
        {
            batch.End();
        }
    }
}
