namespace ZalraRia.Bestiary.Interop;

/// <summary>The capability names the providers are looked up by, and the version they speak.</summary>
public static class CapabilityIds
{
    public const string CreatureRules = "cyribex.creatures.rules";
    public const string Disguise = "cyribex.creatures.disguise";
    public const string ItemClasses = "cyribex.items.classes";
    public const string BestiaryWorld = "cyribex.bestiary.world";

    /// <summary>
    /// This is readonly rather than const because Version is a class; it stands for 1.0.
    /// </summary>
    public static readonly Version Version1 = new Version(1, 0);

    /// <summary>
    /// This lists each capability constant once, so a new constant belongs here as well.
    /// </summary>
    public static IReadOnlyList<string> All { get; } = new[] { CreatureRules, Disguise, ItemClasses, BestiaryWorld };
}
