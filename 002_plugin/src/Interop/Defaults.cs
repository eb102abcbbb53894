/*
 * Lists the built-in Wildblood tags for each creature and renders one entry as a compact JSON
 * object for Creature Manager. Each CreatureDefaults is immutable, with null lists replaced by
 * empty ones. Find looks an entry up by prefab name, and Json writes only the keys whose values
 * differ from the constructor's defaults.
 */
using System.Text;

namespace ZalraRia.Bestiary.Interop;

/// <summary>One creature's Wildblood tags, as they are sent to Creature Manager.</summary>
public sealed class CreatureDefaults
{
    public CreatureDefaults(
        string prefab,
        bool boss = false,
        bool miniBoss = false,
        bool worthless = false,
        string? body = null,
        int cloakedReveal = 0,
        IReadOnlyList<string>? neverTraits = null,
        bool neverDevoured = false,
        IReadOnlyList<string>? excludedAspects = null)
    {
        Prefab = prefab;
        Boss = boss;
        MiniBoss = miniBoss;
        Worthless = worthless;
        Body = body;
        CloakedReveal = cloakedReveal;
        // Null lists become empty here, so Json can test Count without checking for null.
        NeverTraits = neverTraits ?? Array.Empty<string>();
        NeverDevoured = neverDevoured;
        ExcludedAspects = excludedAspects ?? Array.Empty<string>();
    }

    public string Prefab { get; }
    public bool Boss { get; }
    public bool MiniBoss { get; }
    public bool Worthless { get; }
    public string? Body { get; }
    public int CloakedReveal { get; }
    public IReadOnlyList<string> NeverTraits { get; }
    public bool NeverDevoured { get; }
    public IReadOnlyList<string> ExcludedAspects { get; }
}

/// <summary>The Wildblood defaults as data, one entry per creature.</summary>
public static class WildbloodDefaults
{
    /// <summary>
    /// Each prefab appears once, so the first match Find returns is the only match.
    /// </summary>
    public static IReadOnlyList<CreatureDefaults> All { get; } = new CreatureDefaults[]
    {
        new("ECP_Kraken", boss: true, miniBoss: false, worthless: false, body: null, cloakedReveal: 0,
            neverTraits: null, neverDevoured: false, excludedAspects: new[] { "Twin", "Phantom", "Tethered", "Brutal" }),
        new("ECP_RimeGiant", boss: false, miniBoss: false, worthless: false, body: "large", cloakedReveal: 15,
            neverTraits: new[] { "Gilded", "Relentless" }, neverDevoured: true, excludedAspects: null),
        new("ECP_Headsman", boss: false, miniBoss: true, worthless: false),
        new("ECP_HeadsmanSkeleton", boss: false, miniBoss: false, worthless: true),
        new("MW_BogHook"),
        new("MW_FulingJavelineer"),
        new("MW_SlagCharred"),
        new("MW_MarrowLantern", cloakedReveal: 12),
    };

    /// <summary>
    /// The match is exact and case-sensitive; an unknown prefab returns null.
    /// </summary>
    public static CreatureDefaults? Find(string prefab) => All.FirstOrDefault(d => d.Prefab == prefab);

    /// <summary>The tags as JSON. The Marrow Lantern's reveal is left to the caller.</summary>
    public static string Json(CreatureDefaults d, int marrowReveal = 12)
    {
        // For the Marrow Lantern the stored reveal is replaced by the argument, so its listed
        // value of 12 never reaches the output.
        var reveal = d.Prefab == "MW_MarrowLantern" ? marrowReveal : d.CloakedReveal;
        var b = new StringBuilder("{\"prefab\":").Append(Quote(d.Prefab));
        // Keys follow prefab in a fixed order; false flags, a null body and empty lists are left
        // out.
        if (d.Boss) b.Append(",\"boss\":true");
        if (d.MiniBoss) b.Append(",\"mini_boss\":true");
        if (d.Worthless) b.Append(",\"worthless\":true");
        if (d.Body is not null) b.Append(",\"body\":").Append(Quote(d.Body));
        // The key is sent when there is a reveal, and always for the Marrow Lantern.
        if (reveal > 0 || d.Prefab == "MW_MarrowLantern") b.Append(",\"cloaked_reveal\":").Append(reveal);
        if (d.NeverTraits.Count > 0) b.Append(",\"never_traits\":[").Append(string.Join(",", d.NeverTraits.Select(Quote))).Append(']');
        if (d.NeverDevoured) b.Append(",\"never_devoured\":true");
        if (d.ExcludedAspects.Count > 0) b.Append(",\"excluded_aspects\":[").Append(string.Join(",", d.ExcludedAspects.Select(Quote))).Append(']');
        // For example, ECP_Headsman gives {"prefab":"ECP_Headsman","mini_boss":true}, and
        // MW_MarrowLantern with marrowReveal 0 still carries "cloaked_reveal":0.
        return b.Append('}').ToString();
    }

    /// <summary>
    /// Backslashes are escaped first, so the backslash added before each quote is not escaped
    /// again; for example, a"b becomes "a\"b".
    /// </summary>
    private static string Quote(string text) => "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
}
