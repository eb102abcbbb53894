namespace ZalraRia.Bestiary.Fixes;

/// <summary>Who may write the boss's player count and how a decrement stays at zero or above.</summary>
public static class BossCountRules
{
    public static bool MayWrite(bool isServer)
    {
        return isServer;
    }

    public static float Decrement(float serverCount)
    {
        // Clamped at zero: 3 becomes 2, while 0 or 0.5 becomes 0 rather than going negative.
        var count = serverCount - 1f;
        return count < 0f ? 0f : count;
    }

    /// <summary>Whether the server takes a decrement: sent by the owner, not yet released, counted,
    /// and for the Kraken.</summary>
    public static bool Accept(bool isServer, bool senderOwns, bool alreadyReleased, bool counted, bool isKraken)
    {
        // Every condition must hold, so any single false refuses the decrement.
        return isServer && senderOwns && !alreadyReleased && counted && isKraken;
    }
}
