// Stand-in for Xbox Live (Microsoft.Xna.Framework.GamerServices): sign-in, presence and the Guide.
// Only what the game calls. Nobody can sign in on this machine, so the collection of signed-in
// gamers stays empty, and the game has not been bought: Guide.IsTrialMode answers true.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public enum GamerPresenceMode { None, AtMenu }

    public class GamerPresence
    {
        public GamerPresenceMode PresenceMode { get; set; }
    }

    public class SignedInGamerCollection : ReadOnlyCollection<SignedInGamer>
    {
        public SignedInGamerCollection(IList<SignedInGamer> gamers) : base(gamers) { }
    }

    public abstract class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection(new List<SignedInGamer>());

        public string Gamertag { get; protected set; }
    }

    public class SignedInGamer : Gamer
    {
        public PlayerIndex PlayerIndex { get; private set; }
        public bool IsSignedInToLive { get { return false; } }
        public bool IsGuest { get { return false; } }
        public GamerPresence Presence { get; } = new GamerPresence();
    }

    public static class Guide
    {
        // Only a test's own call may set this.
        public static bool IsTrialMode { get; set; } = true;
    }
}
