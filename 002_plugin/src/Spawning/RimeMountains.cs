/*
 * Chooses which mountain regions get a rime giant. A region must have enough edges, lie in an
 * allowed biome, be picked by a seeded hash share, and not be claimed yet.
 */
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Spawning;

public static class RimeMountains
{
    public const int MinEdge = 40;

    public static string ClaimKey(int region) => BestiaryKeys.RimeGiantClaimPrefix + region;

    public static bool Eligible(int edgeCount, BiomeMask biome, BiomeMask biomes) =>
        edgeCount >= MinEdge && (biomes & biome) != 0;

    /// <summary>
    /// Uses the same mixing as the other place hashes but without a salt; keeping only the low 24
    /// bits lets Share be represented exactly in a float.
    /// </summary>
    public static uint Hash24(int worldSeed, int region)
    {
        unchecked
        {
            uint mix = (uint)worldSeed * 2654435761u ^ (uint)region * 2246822507u;
            mix = (mix ^ (mix >> 16)) * 0x7FEB352Du;
            mix = (mix ^ (mix >> 15)) * 0x846CA68Bu;
            mix ^= mix >> 16;
            return mix & 0xFFFFFFu;
        }
    }

    public static float Share(int worldSeed, int region) => Hash24(worldSeed, region) / (float)(1 << 24);

    /// <summary>
    /// A percent of 0 never holds and 100 always does, since Share lies in [0, 1).
    /// </summary>
    public static bool Holds(int worldSeed, int region, float mountainsPercent) =>
        Share(worldSeed, region) < mountainsPercent / 100f;

    public static bool Waiting(int region, int edgeCount, BiomeMask biome, BiomeMask biomes,
        bool holds, bool claimed) =>
        region >= 0 && Eligible(edgeCount, biome, biomes) && holds && !claimed;
}
