/*
 * Holds the string keys shared across the plugin, and a test that tells whether a key names a
 * per-region claim.
 */
using System;

namespace ZalraRia.Bestiary;

public static class BestiaryKeys
{
    public const string Disguised = "ecp_disguised";
    public const string MimicChest = "ecp_mimic_chest";
    public const string MimicSwap = "ecp_mimic_swap";
    public const string MimicOpen = "ecp_mimic_open";
    /// <summary>
    /// Region claim keys are this prefix followed by a region number, so RimeMountains.ClaimKey(7)
    /// gives "ecp_rimegiant_7".
    /// </summary>
    public const string RimeGiantClaimPrefix = "ecp_rimegiant_";
    public const string RimePlates = "ecp_rime_plates";
    public const string SlagCharredClaimPrefix = "mw_slagcharred_";
    public const string SlagPlates = "mw_slag_plates";
    public const string SlagFire = "mw_slag_fire";
    public const string JavelinThrown = "mw_javelin_thrown";
    public const string HookReady = "mw_hook_ready";
    public const string BogHookPull = "MW_BogHookPull";
    public const string SlagClaimAsk = "MW_SlagClaim";
    public const string SlagClaimAnswer = "MW_SlagClaimAnswer";
    public const string HeadsmanChamber = "ecp_hs_chamber";
    public const string KrakenPhase = "ecp_kraken_phase";

    /// <summary>
    /// True only for a non-empty key that starts with either claim prefix, compared ordinally and
    /// so case-sensitively; null or "" returns false.
    /// </summary>
    public static bool IsRegionClaim(string key) =>
        !string.IsNullOrEmpty(key) && (key.StartsWith(RimeGiantClaimPrefix, StringComparison.Ordinal)
            || key.StartsWith(SlagCharredClaimPrefix, StringComparison.Ordinal));
}
