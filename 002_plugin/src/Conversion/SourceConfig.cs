namespace ZalraRia.Bestiary.Conversion;

/// <summary>An external mod's shipped .cfg, parsed for the import: [Section], Key = value, # comments.
/// This is all a BepInEx config file needs, so the import needs no BepInEx to be read.</summary>
public static class SourceConfig
{
    public static IReadOnlyList<(string Section, string Key, string Value)> Parse(string text)
    {
        var entries = new List<(string Section, string Key, string Value)>();
        var section = "";
        // Null text yields no entries. Trim strips the '\r' left by CRLF line endings, so both
        // line-ending styles parse the same.
        foreach (var raw in (text ?? "").Split('\n'))
        {
            var line = raw.Trim();
            if (line.Length == 0 || line[0] == '#') continue;
            if (line[0] == '[' && line[line.Length - 1] == ']') { section = line.Substring(1, line.Length - 2).Trim(); continue; }
            var eq = line.IndexOf('=');
            // Lines without '=', or starting with it, are skipped. The value keeps any later '='
            // characters. Duplicate keys are all kept, in file order.
            if (eq <= 0) continue;
            var key = line.Substring(0, eq).Trim();
            if (key.Length == 0) continue;
            entries.Add((section, key, line.Substring(eq + 1).Trim()));
        }
        return entries;
    }
}
