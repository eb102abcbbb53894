/*
 * Sorts relative paths from a Creature Manager config folder into files to copy, files for
 * Wildblood and files to leave, and tells whether the domain files hold any content. Plan
 * normalises each path before classifying it and collects copied cm_ textures as samples.
 * DomainsEmpty treats blank lines and # lines as no content.
 */
using System.Text.RegularExpressions;

namespace ZalraRia.Bestiary.Conversion;

/// <summary>What the import does with a file: copy it, hand it to Wildblood, or leave it.</summary>
public enum WorkshopAction { Copy, Wildblood, Ignore }

public readonly struct WorkshopFile
{
    public WorkshopFile(string path, WorkshopAction action) { Path = path; Action = action; }

    public string Path { get; }
    public WorkshopAction Action { get; }
}

public sealed class WorkshopPlan
{
    internal WorkshopPlan(IReadOnlyList<WorkshopFile> files, IReadOnlyList<string> sampleTextures)
    {
        Files = files;
        SampleTextures = sampleTextures;
    }

    public IReadOnlyList<WorkshopFile> Files { get; }
    public IReadOnlyList<string> SampleTextures { get; }
}

public static class WorkshopImport
{
    public const string SourceFolder = "BepInEx/config/CreatureManager";

    // Creature Manager's own domain files.
    private static readonly Regex Domain = new Regex(@"^(factions\.yml|(creatures|attacks|ai|projectile)(_[^/]*)?\.ya?ml)$", RegexOptions.CultureInvariant);
    /// <summary>
    /// Matches levels.yml or karma.yml at the top level, optionally with an underscore suffix such
    /// as levels_extra.yml; .yaml is not accepted here.
    /// </summary>
    private static readonly Regex WildbloodFile = new Regex(@"^(levels|karma)(_[^/]*)?\.yml$", RegexOptions.CultureInvariant);

    public static WorkshopPlan Plan(IEnumerable<string> relativePaths)
    {
        var files = new List<WorkshopFile>();
        var samples = new List<string>();
        foreach (var original in relativePaths ?? Enumerable.Empty<string>())
        {
            // A null entry becomes an empty path, which Classify ignores; the plan stores the
            // normalised path, not the original.
            var path = (original ?? "").Replace('\\', '/');
            var action = Classify(path);
            files.Add(new WorkshopFile(path, action));
            // Only a copied file directly under textures/ whose name starts with cm_ is a sample:
            // textures/cm_wolf.png is, textures/wolf.png is not.
            if (action == WorkshopAction.Copy && path.StartsWith("textures/", StringComparison.Ordinal)
                && path.Substring("textures/".Length).StartsWith("cm_", StringComparison.Ordinal))
                samples.Add(path);
        }
        return new WorkshopPlan(files, samples);
    }

    public static bool DomainsEmpty(IReadOnlyDictionary<string, string> domainFiles)
    {
        foreach (var pair in domainFiles)
        {
            // Files that are not domain files are skipped; a single line that is neither blank nor
            // a # comment makes the result false.
            if (!Domain.IsMatch(pair.Key.Replace('\\', '/'))) continue;
            foreach (var line in (pair.Value ?? "").Split('\n'))
            {
                var trimmed = line.Trim();
                if (trimmed.Length > 0 && trimmed[0] != '#') return false;
            }
        }
        return true;
    }

    private static WorkshopAction Classify(string path)
    {
        // Empty paths, paths starting with a slash, any path with a colon and any path with a . or
        // .. segment are ignored before any pattern is tried.
        if (path.Length == 0 || path[0] == '/' || path.Contains(":") || path.Split('/').Any(part => part == ".." || part == "."))
            return WorkshopAction.Ignore;
        if (Domain.IsMatch(path)) return WorkshopAction.Copy;
        if (WildbloodFile.IsMatch(path)) return WorkshopAction.Wildblood;
        var slash = path.IndexOf('/');
        // Only paths exactly one folder deep reach these checks: localization/en.yml is copied,
        // localization/sub/en.yml is ignored.
        if (slash > 0 && path.IndexOf('/', slash + 1) < 0)
        {
            var folder = path.Substring(0, slash);
            var file = path.Substring(slash + 1);
            if (folder == "localization" && (file.EndsWith(".yml", StringComparison.Ordinal) || file.EndsWith(".yaml", StringComparison.Ordinal)) && file.LastIndexOf('.') > 0)
                return WorkshopAction.Copy;
            if (folder == "textures" && file.EndsWith(".png", StringComparison.OrdinalIgnoreCase) && file.Length > 4)
                return WorkshopAction.Copy;
        }
        return WorkshopAction.Ignore;
    }
}
