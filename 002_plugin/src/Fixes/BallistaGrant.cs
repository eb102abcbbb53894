namespace ZalraRia.Bestiary.Fixes;

/// <summary>Whether to try the grant, and what to do with the server's answer once it comes.</summary>
public static class BallistaGrant
{
    /// <summary>How near the load the wielder must stand.</summary>
    public const float UseRange = 3.5f;

    /// <summary>Local forward at or behind zero is the use point's side.</summary>
    public const float Behind = 0f;
    /// <summary>Whether the wielder is within reach of the load and on the use point's side: the one place the
    /// grant can be asked for. <paramref name="localForward"/> is the spot's Z in the ballista's frame,
    /// where zero and below are the use point's side.</summary>
    public static bool InPlace(float distance, float localForward) => distance <= UseRange && localForward <= Behind;

    /// <summary>Whether the server lets a request through. The sender is checked against the player the
    /// request claims to be.</summary>
    public static bool AcceptRequest(long senderPlayerId, long claimedPlayerId, float distance, float localForward, bool heldBySomeoneElse)
        => senderPlayerId != 0L && senderPlayerId == claimedPlayerId && InPlace(distance, localForward) && !heldBySomeoneElse;

    /// <summary>Whether the server lets a release through. A player may only give up a position they hold.</summary>
    public static bool AcceptRelease(long senderPlayerId, long claimedPlayerId, long holderId)
        => senderPlayerId != 0L && senderPlayerId == claimedPlayerId && holderId == claimedPlayerId;

    /// <summary>Whether a client takes the server's grant: only the client that asked for it does.</summary>
    public static bool AcceptGrant(bool thisClientAsked) => thisClientAsked;
}
