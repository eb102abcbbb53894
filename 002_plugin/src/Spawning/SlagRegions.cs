/*
 * Chooses which regions get a slag creature, in the same way as the rime giant selection but with
 * its own salt.
 */
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Spawning;

public static class SlagRegions
{
    public const int MinEdge = 40;
    public const float Apart = 1000f;
    private const uint Salt = 0x534C4147u;

    public static string ClaimKey(int region) => BestiaryKeys.SlagCharredClaimPrefix + region;

    public static uint Hash24(int worldSeed, int region)
    {
        unchecked
        {
            uint mix = (uint)worldSeed * 2654435761u ^ (uint)region * 2246822507u ^ Salt;
            mix = (mix ^ (mix >> 16)) * 0x7FEB352Du;
            mix = (mix ^ (mix >> 15)) * 0x846CA68Bu;
            mix ^= mix >> 16;
            return mix & 0xFFFFFFu;
        }
    }

    /// <summary>
    /// Unlike RimeMountains.Holds, this settles out-of-range percents before hashing.
    /// </summary>
    public static bool Holds(int worldSeed, int region, float regionsPercent)
    {
        if (regionsPercent <= 0f) return false;
        if (regionsPercent >= 100f) return true;
        return Hash24(worldSeed, region) / (float)(1 << 24) < regionsPercent / 100f;
    }

    /// <summary>
    /// The region must be non-negative, have at least MinEdge edges, lie in an allowed biome, hold,
    /// and be unclaimed.
    /// </summary>
    public static bool Waiting(int region, int edgeCount, BiomeMask biome, BiomeMask biomes, bool holds, bool claimed) =>
        region >= 0 && edgeCount >= MinEdge && (biomes & biome) != 0 && holds && !claimed;
}
