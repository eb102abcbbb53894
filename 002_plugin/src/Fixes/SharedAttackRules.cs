namespace ZalraRia.Bestiary.Fixes;

/// <summary>
/// Rules for an Aberrant's poly-arm swings: the spin arm's angle and chain level, whether the arms share
/// attack data, and which attack fields are runtime state.
/// </summary>
public static class SharedAttackRules
{
    /// <summary>
    /// Only chain level 1 is widened. For example, a configured 90 becomes 360 at level 1 but stays
    /// 90 at level 0 or 2.
    /// </summary>
    public const float SpinAngle = 360f;
    public const int SpinChain = 1;

    /// <summary>Off: each arm's swings have attack data of their own.</summary>
    public static bool ShareAttackObjects => false;

    /// <summary>Whether a field is one the swings re-assert at runtime.</summary>
    public static bool IsRuntime(string field) => Runtime.Contains(field);

    /// <summary>
    /// Names are compared ordinally and must match the field names exactly, case included. Any
    /// field not listed counts as non-runtime.
    /// </summary>
    private static readonly HashSet<string> Runtime = new(StringComparer.Ordinal)
    {
        "m_time", "m_currentAttackCainLevel", "m_nextAttackChainLevel",
        "m_character", "m_baseAI", "m_body", "m_zanim", "m_animEvent", "m_weapon",
        "m_visEquipment", "m_lastUsedAmmo",
        "m_attackDrawPercentage", "m_wasInAttack", "m_abortAttack",
        "m_attackTowardsCameraDir", "m_projectileAttackStarted", "m_projectileFireTimer",
        "m_projectileBurstsFired", "m_ammoItem", "m_attackDone",
        "m_isAttached", "m_attachTarget", "m_attachOffset", "m_attachDistance",
        "m_attachHitPoint", "m_detachTimer",
    };

    /// <summary>
    /// The angle for a swing: the spin's full circle at the spin's chain level, otherwise
    /// <paramref name="configuredAngle"/> untouched.
    /// </summary>
    public static float SwingAngle(int chainLevel, float configuredAngle) => chainLevel == SpinChain ? SpinAngle : configuredAngle;

}
