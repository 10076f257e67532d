namespace Nostalgya
{
    /// <summary>
    /// Names of the guns the HUD tells apart
    /// </summary>
    public static class Weapon
    {
        public const Player.WeaponType NORMAL = Player.WeaponType.Default;
        public const Player.WeaponType STRAIGHT = Player.WeaponType.Max;
    }
}
