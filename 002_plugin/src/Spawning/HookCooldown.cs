/*
 * Arms a tick deadline from a seconds interval and tests it; 2.5 s adds 25,000,000 ticks, and a
 * negative interval counts as zero.
 */
using System;

namespace ZalraRia.Bestiary.Spawning;

public static class HookCooldown
{
    public static bool Ready(long nowTicks, long readyTicks) => nowTicks >= readyTicks;

    public static long Arm(long nowTicks, float intervalSeconds)
    {
        double seconds = Math.Max(0d, intervalSeconds);
        return nowTicks + (long)Math.Round(seconds * TimeSpan.TicksPerSecond);
    }
}
