using System.Globalization;
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Conversion;

public static class EcpImport
{
    public const string FileName = "com.EliteCreaturesPack.cfg";

    private const string Lock = "1 - General.Lock Configuration";

    /// <summary>
    /// Keys are matched as Section.Key after renaming. Each value is stored under the Bestiary id,
    /// and each note keeps the source key.
    /// </summary>
    public static ImportPlan Plan(string text)
    {
        var values = new List<ImportValue>();
        var notes = new List<ImportNote>();
        foreach (var (rawSection, rawKey, raw) in SourceConfig.Parse(text))
        {
            var key = rawSection + "." + rawKey;
            // The lock entry is never imported, and a note records why.
            if (key == Lock)
            {
                notes.Add(new ImportNote(ImportNoteKind.Skipped, key, "dropped; Crucible binds server-authoritative settings to the server"));
                continue;
            }
            var id = Renamed.TryGetValue(key, out var renamed) ? renamed : key;
            var spec = BestiarySettings.Find(id);
            if (spec is null)
            {
                notes.Add(new ImportNote(ImportNoteKind.Skipped, key, "no Bestiary setting"));
                continue;
            }
            var value = Read(spec, raw, key, notes);
            // A null value means a fallback note was written and the current value stays.
            if (value is not null) values.Add(new ImportValue(id, value, key));
        }
        return new ImportPlan(values, notes);
    }

    private static object? Read(SettingSpec spec, string raw, string source, List<ImportNote> notes)
    {
        switch (spec.Default)
        {
            // bool.TryParse ignores case, so "True" and "false" both read.
            case bool _ when bool.TryParse(raw, out var flag): return flag;
            case bool _: return Fallback(notes, source, raw, "is not true or false");
            case int _:
            {
                // Invariant culture makes the parse independent of the machine's locale.
                if (!int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var whole))
                    return Fallback(notes, source, raw, "is not a number");
                var clamped = spec.Clamp(whole);
                return Clamp(spec, whole, clamped, raw, source, notes);
            }
            case float _:
            {
                // NaN would pass through Limit unchanged, since every comparison with it is false,
                // so it is rejected here along with infinity.
                if (!float.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out var fraction)
                    || float.IsNaN(fraction) || float.IsInfinity(fraction))
                    return Fallback(notes, source, raw, "is not a number");
                var clamped = spec.Clamp(fraction);
                return Clamp(spec, fraction, clamped, raw, source, notes);
            }
            case BiomeMask _ when BiomeMasks.Parse(raw) is { } mask: return mask;
            case BiomeMask _: return Fallback(notes, source, raw, "is not a biome list");
            // Strings and any other type are passed through raw, unchecked.
            default: return raw;
        }
    }

    private static object Clamp<T>(SettingSpec spec, T value, T clamped, string raw, string source, List<ImportNote> notes)
        where T : IEquatable<T>
    {
        // A note is written only when the bounds actually changed the value.
        if (!value.Equals(clamped))
            notes.Add(new ImportNote(ImportNoteKind.Clamped, source, raw + " is outside " + ImportPlan.Format(spec.Minimum.Value) + " to " + ImportPlan.Format(spec.Maximum.Value) + "; " + ImportPlan.Format(clamped!) + " used"));
        return clamped!;
    }

    private static object? Fallback(List<ImportNote> notes, string source, string raw, string why)
    {
        notes.Add(new ImportNote(ImportNoteKind.Fallback, source, "\"" + raw + "\" " + why + "; Bestiary's value kept"));
        return null;
    }

    /// <summary>
    /// Maps an old key spelling to the current Bestiary id before lookup.
    /// </summary>
    private static readonly Dictionary<string, string> Renamed = new(StringComparer.Ordinal)
    {
        { "4 - Rime Giant.Armoured Damage", "4 - Rime Giant.Armored Damage" },
    };
}
