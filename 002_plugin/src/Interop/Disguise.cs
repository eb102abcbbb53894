namespace ZalraRia.Bestiary.Interop;

/// <summary>Whether a hovered Crypt Mimic is wearing its hiding skin: the prefab and the flag together say what is hovered.</summary>
public static class Disguise
{
    /// <summary>
    /// The match is exact and ordinal. A null or other prefab gives false whatever the flag says.
    /// </summary>
    public static bool IsDisguised(string? prefab, bool disguisedFlag) => prefab == "ECP_CryptMimic" && disguisedFlag;
}
