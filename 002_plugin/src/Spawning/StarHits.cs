/*
 * Scales damage by level, with each level above 1 adding half; level 3 doubles damage, and level 0
 * or 1 leaves it unchanged.
 */
using System;

namespace ZalraRia.Bestiary.Spawning;

public static class StarHits
{
    public static float Scale(int level) => 1f + Math.Max(0, level - 1) * 0.5f;

    public static float Damage(float baseDamage, int level) => baseDamage * Scale(level);
}
