/*
 * Damage math for plated creatures: how much damage gets through, and how fire burns plates off.
 */
using System;

namespace ZalraRia.Bestiary.Spawning;

public static class SlagPlates
{
    public const int BurningTick = 5;
    public const int FreezingTick = 6;
    public const int PoisonTick = 7;

    /// <summary>
    /// Returns the fraction of damage that passes. Two plates of 3 at 40% gives 1 - 0.6*2/3 = 0.6;
    /// full plates pass armoredPercent, and no plates pass everything.
    /// </summary>
    public static float Through(int plates, int max, float armoredPercent)
    {
        if (max <= 0 || plates <= 0) return 1f;
        if (plates > max) plates = max;
        float squeeze = Math.Max(0f, Math.Min(100f, armoredPercent)) / 100f;
        return 1f - (1f - squeeze) * plates / max;
    }

    /// <summary>
    /// Fire accumulates in stored, and each perPlate spent removes one plate; the leftover resets
    /// to 0 once no plates remain. Plates 3, stored 5, fire 30 and perPlate 20 give 2 plates with
    /// 15 left.
    /// </summary>
    public static int AfterFire(int plates, float stored, float fire, float perPlate, out float storedLeft)
    {
        if (plates <= 0 || fire <= 0f || perPlate <= 0f)
        {
            storedLeft = plates <= 0 ? 0f : stored;
            return Math.Max(0, plates);
        }
        stored += fire;
        while (plates > 0 && stored >= perPlate)
        {
            stored -= perPlate;
            plates--;
        }
        storedLeft = plates == 0 ? 0f : stored;
        return plates;
    }

    /// <summary>
    /// Hit types 5, 6 and 7 are the three tick types and do not count as direct hits.
    /// </summary>
    public static bool Direct(int hitType) =>
        hitType != BurningTick && hitType != FreezingTick && hitType != PoisonTick;

    public static float Counted(bool weaponHit, float fire) => weaponHit && fire > 0f ? fire : 0f;

    public static bool Shown(int index, int plates) => index >= 0 && index < plates;
}
