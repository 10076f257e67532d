/*
 * Names the menu, weapon, enemy, ship, pickup and music sounds as enum values.
 */
using System;

namespace Nostalgya
{
    #region Sounds Enum
    public enum Sounds
    {
        /// <summary>
        /// Values are implicit and numbered from zero in declaration order, so inserting or
        /// reordering members changes the number of each later member.
        /// </summary>
        MenuSelect,
        MenuBack,
        MenuBadSelect,
        Fire,
        MaxFire,
        PhotonFire,
        PlasmaFire,
        MagmaFire,
        PulverizerFire,
        EnemyFire,
        EnemyFireLaser,
        EnemyFireBeam,
        LaunchMissile,
        Thrust,
        Explosion,
        DamageShip,
        BonusPickup,
        Score,
        IntroMusic,
        TitleMusic,
        InGameMusic,
        InGameMusic2,
        BossMusic,
        HiscoreMusic,
        EndMusic
    }
    #endregion
}
