/*
 * Pure predicates that decide whether a spawn turns into a special creature, plus per-title
 * switches for skeleton variants. Callers supply the random roll, and each rule compares it
 * against a percent divided by 100.
 */
using System.Collections.Generic;
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Spawning;

public static class SpawnRules
{
    public const float KrakenShipRange = 150f;
    public const float ApartDistance = 1000f;
    public const int ChamberSalt = 0x48534D4E;

    public static bool IsMimic(bool enabled, NameSet chests, string chestPrefab, float chancePercent, double roll) =>
        enabled && chests.Contains(chestPrefab) && roll < chancePercent / 100d;

    /// <summary>
    /// Nest spawns count only when nestsAllowed is set, and only base Greydwarf spawns in an
    /// allowed biome qualify.
    /// </summary>
    public static bool IsSlinger(bool enabled, string prefab, bool fromNest, bool nestsAllowed,
        BiomeMask biomes, BiomeMask here, float sharePercent, double roll) =>
        enabled && (!fromNest || nestsAllowed) && prefab == "Greydwarf" && sharePercent > 0f
        && (biomes & here) != 0 && roll < sharePercent / 100d;

    public static bool KrakenMaySpawn(bool enabled, float depth, float minDepth,
        bool crewedShipNear, bool anotherKrakenNear) =>
        enabled && depth >= minDepth && crewedShipNear && !anotherKrakenNear;

    /// <summary>
    /// A fresh Random seeded with the dungeon seed XOR the salt makes the choice repeatable for
    /// each dungeon seed; at 30 percent, the first draw must be below 0.3.
    /// </summary>
    public static bool ExecutionerChamber(int dungeonSeed, float chambersPercent) =>
        new System.Random(dungeonSeed ^ ChamberSalt).NextDouble() < chambersPercent / 100d;
}

public sealed class SkeletonSwitches
{
    private readonly IReadOnlyDictionary<string, bool> titles;

    public SkeletonSwitches(bool master, IReadOnlyDictionary<string, bool> titles, bool crossbowman)
    {
        Master = master;
        this.titles = titles;
        Crossbowman = crossbowman;
    }

    public bool Master { get; }
    public bool Crossbowman { get; }

    /// <summary>
    /// With Master off, every title is off; an unlisted title is also off.
    /// </summary>
    public bool Spawns(string title) => Master && titles.TryGetValue(title, out bool on) && on;

    public bool CrossbowmanSpawns => Master && Crossbowman;
}
