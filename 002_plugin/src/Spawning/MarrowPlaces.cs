/*
 * Decides, from the world seed and place coordinates, whether a place is chosen and whether a
 * given spawn is replaced there. HashPlace mixes seed, x, z and a salt into a repeatable 24-bit
 * value, which PlaceHolds compares against a percent.
 */
namespace ZalraRia.Bestiary.Spawning;

public static class MarrowPlaces
{
    private const uint Salt = 0x4D415252u;

    public static uint HashPlace(int worldSeed, int x, int z)
    {
        unchecked
        {
            uint mix = (uint)worldSeed * 2654435761u ^ (uint)x * 2246822507u
                ^ (uint)z * 3266489909u ^ Salt;
            mix = (mix ^ (mix >> 16)) * 0x7FEB352Du;
            mix = (mix ^ (mix >> 15)) * 0x846CA68Bu;
            mix ^= mix >> 16;
            return mix & 0xFFFFFFu;
        }
    }

    public static bool PlaceHolds(int worldSeed, int x, int z, float placesPercent)
    {
        // Percents at or beyond 0 and 100 settle the answer without hashing.
        if (placesPercent <= 0f) return false;
        if (placesPercent >= 100f) return true;
        return HashPlace(worldSeed, x, z) / (float)(1 << 24) < placesPercent / 100f;
    }

    /// <summary>
    /// Requires the prefab to be exactly "Skeleton_DeepNorth", a positive chance, a holding place,
    /// and a roll below chance/100.
    /// </summary>
    public static bool ThisSpawn(bool enabled, string prefab, bool placeHolds, float chancePercent, double roll) =>
        enabled && placeHolds && chancePercent > 0f
        && prefab != "ShadowPerson" && prefab == "Skeleton_DeepNorth"
        && roll < chancePercent / 100d;
}
