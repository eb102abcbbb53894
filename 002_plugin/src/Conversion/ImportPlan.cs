/*
 * Holds an import's outcome: the setting values to write, each tagged with where it came from, and
 * the notes raised along the way. Report turns both into plain text lines.
 */
using System.Globalization;
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Conversion;

public sealed class ImportValue
{
    internal ImportValue(string settingId, object value, string source)
    {
        SettingId = settingId;
        Value = value;
        Source = source;
    }

    public string SettingId { get; }
    public object Value { get; }
    public string Source { get; }
}

public sealed class ImportPlan
{
    internal ImportPlan(IReadOnlyList<ImportValue> values, IReadOnlyList<ImportNote> notes)
    {
        Values = values;
        Notes = notes;
    }

    public IReadOnlyList<ImportValue> Values { get; }
    public IReadOnlyList<ImportNote> Notes { get; }

    /// <summary>
    /// Lines come in a fixed order: the source file name, then one Set line per value, then each
    /// note. For example, a value 0.5 for setting X from Y prints as "Set X = 0.5 (from Y)".
    /// </summary>
    public string Report() => string.Join("\n", new[] { "Source: " + EcpImport.FileName }
        .Concat(Values.Select(v => "Set " + v.SettingId + " = " + Format(v.Value) + " (from " + v.Source + ")"))
        .Concat(Notes.Select(n => n.ToString())));

    /// <summary>
    /// Floats and doubles use round-trip format in the invariant culture, so 0.1f prints as 0.1
    /// whatever the machine's locale; null prints as empty.
    /// </summary>
    internal static string Format(object value) => value switch
    {
        float f => f.ToString("R", CultureInfo.InvariantCulture),
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        bool b => b ? "true" : "false",
        BiomeMask mask => BiomeMasks.Format(mask),
        null => "",
        _ => Convert.ToString(value, CultureInfo.InvariantCulture) ?? "",
    };
}
