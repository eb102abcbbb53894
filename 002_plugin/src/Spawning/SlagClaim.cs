/*
 * Grants a named claim once, and only to a sender within 128 m.
 */
using System.Collections.Generic;

namespace ZalraRia.Bestiary.Spawning;

public static class SlagClaim
{
    public const float NearMeters = 128f;

    public static bool Near(float meters) => meters >= 0f && meters <= NearMeters;

    public static bool Take(bool eligible, bool senderNear) => eligible && senderNear;

    /// <summary>
    /// Adds key to claimed only on success; an already claimed key, an ineligible request or a far
    /// sender returns false and leaves the set unchanged.
    /// </summary>
    public static bool TryTake(ISet<string> claimed, string key, bool eligible, bool senderNear)
    {
        if (!Take(eligible && !claimed.Contains(key), senderNear)) return false;
        claimed.Add(key);
        return true;
    }
}
