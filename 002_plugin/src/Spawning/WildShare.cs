/*
 * Decides whether a natural, non-event spawn of the wanted prefab in an allowed biome is replaced,
 * which happens when roll falls below sharePercent/100.
 */
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Spawning;

public static class WildShare
{
    public static bool Replace(bool enabled, string wanted, string prefab, bool fromSpawner, bool eventSpawn,
        BiomeMask biomes, BiomeMask here, float sharePercent, double roll) =>
        enabled && !fromSpawner && !eventSpawn && prefab == wanted && sharePercent > 0f
        && (biomes & here) != 0 && roll < sharePercent / 100d;
}
