/*
 * Limits how far a hook pulls and decides whether a pull may happen.
 */
using System;

namespace ZalraRia.Bestiary.Spawning;

public static class HookPull
{
    public const float Cap = 20f;
    public const float PointSlack = 3f;

    /// <summary>
    /// Meters are clamped to 0..Cap, then capped by the setting, itself floored at 0; 25 m with a
    /// setting of 12 gives 12.
    /// </summary>
    public static float Clamp(float meters, float pullSetting) =>
        Math.Min(Math.Min(Math.Max(0f, meters), Cap), Math.Max(0f, pullSetting));

    public static bool Allow(bool ownsLivingHook, float hookToTarget, float range, float pointToHook) =>
        ownsLivingHook && hookToTarget <= range && pointToHook <= PointSlack;
}
