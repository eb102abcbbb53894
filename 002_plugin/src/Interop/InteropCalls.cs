using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Interop;

/// <summary>How the providers went: none there, every call taken, some refused, or a call failed.</summary>
public enum InteropOutcome { Absent, Registered, Partial, Failed }

/// <summary>Builds and sends the provider calls, the wiring only. What is listed is
/// <see cref="WildbloodDefaults"/> and <see cref="InscribeTable"/>.</summary>
public static class InteropCalls
{
    /// <summary>The registry call hands a provider settings JSON and answers whether it kept the prefab.</summary>
    public static InteropOutcome RegisterDefaults(Func<string, string, bool> register, int marrowReveal = 12)
    {
        if (register is null) return InteropOutcome.Absent;
        // Each call is built lazily, so the JSON is made only when Send runs it.
        return Send(WildbloodDefaults.All.Select(d => (Func<bool>)(() => register(d.Prefab, WildbloodDefaults.Json(d, marrowReveal)))));
    }

    /// <summary>The class tags, in two shapes: a class and a level
    /// against a prefab for armour and weapons, per-drop JSON against a creature.</summary>
    public static InteropOutcome RegisterInscribe(
        Tuple<Func<string, string, bool>, Func<string, int, bool>, Func<string, bool>>? classes,
        BiomeMask rimeGiantBiomes,
        BiomeMask slingerBiomes)
    {
        if (classes is null || classes.Item1 is null || classes.Item2 is null || classes.Item3 is null)
            return InteropOutcome.Absent;
        // The single & runs the level call even when the class call is refused; the gear entry
        // then counts as one refusal.
        var calls = InscribeTable.Gear.Select(g => (Func<bool>)(() => classes.Item1(g.Prefab, g.ItemClass) & classes.Item2(g.Prefab, g.Level)))
            .Concat(InscribeTable.CreatureLoot(rimeGiantBiomes, slingerBiomes)
                .Select(p => (Func<bool>)(() => classes.Item3(p.Json))));
        return Send(calls);
    }

    private static InteropOutcome Send(IEnumerable<Func<bool>> calls)
    {
        var refused = 0;
        try
        {
            // A throw stops the remaining calls. Calls already made stay made, yet the outcome is
            // Failed.
            foreach (var call in calls) if (!call()) refused++;
        }
        catch (Exception) { return InteropOutcome.Failed; }
        // An empty list of calls gives Registered.
        return refused == 0 ? InteropOutcome.Registered : InteropOutcome.Partial;
    }
}
