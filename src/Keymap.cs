/*
 * Binds each GamePadKeys entry to one keyboard key and looks it up, returning Keys.None for an
 * unbound entry.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Input;

namespace Nostalgya
{
    class Keymap
    {
        private Dictionary<GamePadKeys, List<Keys>> bindings;
        public Keymap()
        {
            bindings = new Dictionary<GamePadKeys, List<Keys>>();
        }

        /// <summary>
        /// Replaces any existing binding with a new single-key list, so only the last key added for
        /// an entry is kept.
        /// </summary>
        public void Add(GamePadKeys gk, Keys k)
        {
            List<Keys> l = new List<Keys>();
            l.Add(k);
            if (bindings.ContainsKey(gk))
            {
                bindings.Remove(gk);
                bindings.Add(gk, l);
            }
            else
            {
                bindings.Add(gk, l);
            }
        }

        public Keys Get(GamePadKeys gk)
        {
            return bindings.ContainsKey(gk) ? bindings[gk][0] : Keys.None;
        }
    }
}
