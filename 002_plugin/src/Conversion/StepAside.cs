namespace ZalraRia.Bestiary.Conversion;

/// <summary>What turning up on a server means for the mods already there: the product yields to ECP,
/// and Workshop yields to ECP or to a Creature Manager whose domain files are in use.</summary>
public readonly struct StepAsideDecision
{
    public StepAsideDecision(bool productYields, bool workshopYields) { ProductYields = productYields; WorkshopYields = workshopYields; }

    public bool ProductYields { get; }
    public bool WorkshopYields { get; }
}

public static class StepAsideRules
{
    public const string EcpGuid = "com.EliteCreaturesPack";
    public const string CreatureManagerGuid = "sighsorry.CreatureManager";
    public const string WorkshopId = "com.cyribex.bestiary.workshop";

    public static StepAsideDecision Decide(IEnumerable<string> installed, bool cmDomainsEmpty)
    {
        // A null list counts as nothing installed. The comparison is ordinal, so a GUID must match
        // exactly, case included.
        var set = new HashSet<string>(installed ?? Enumerable.Empty<string>(), StringComparer.Ordinal);
        var productYields = set.Contains(EcpGuid);
        // ECP alone makes both yield. Creature Manager makes only Workshop yield, and only when
        // its domains are in use. The product never yields to Creature Manager.
        return new StepAsideDecision(productYields, productYields || (set.Contains(CreatureManagerGuid) && !cmDomainsEmpty));
    }
}
