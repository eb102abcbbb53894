/*
 * Builds loot data as text: a fixed JSON loot profile per creature prefab, and a list of gear
 * prefabs with item class and level. Levels come from a biome-to-level table, so a creature whose
 * allowed biomes are configurable gets the level of its lowest biome. CreatureLoot builds each
 * profile's JSON by string concatenation through Boss, Tier and Entry.
 */
using System.Collections.Generic;
using System.Linq;
using ZalraRia.Bestiary.Catalog;
using ZalraRia.Bestiary.Config;

namespace ZalraRia.Bestiary.Interop;

public readonly struct GearEntry
{
    public GearEntry(string prefab, string itemClass, int level)
    {
        Prefab = prefab;
        ItemClass = itemClass;
        Level = level;
    }

    public string Prefab { get; }
    public string ItemClass { get; }
    public int Level { get; }
}

public readonly struct LootProfile
{
    public LootProfile(string prefab, string json)
    {
        Prefab = prefab;
        Json = json;
    }

    public string Prefab { get; }
    public string Json { get; }
}

public static class InscribeTable
{
    private const int BlackForest = 2;
    private const int Mountain = 4;
    private const int Ocean = 4;

    /// <summary>
    /// Scans Levels and keeps the smallest level whose biome bit is set in biomes; a 0 result means
    /// nothing matched, and none is returned instead. Mountain|Plains gives min(4, 5) = 4, and an
    /// empty mask gives none.
    /// </summary>
    public static int LowestLevel(BiomeMask biomes, int none)
    {
        int lowest = 0;
        foreach ((BiomeMask biome, int level) in Levels)
            if ((biomes & biome) != 0 && (lowest == 0 || level < lowest)) lowest = level;
        return lowest > 0 ? lowest : none;
    }

    public static IEnumerable<LootProfile> CreatureLoot(BiomeMask rimeGiantBiomes, BiomeMask slingerBiomes)
    {
        yield return Boss("ECP_Kraken", tier: Ocean, runes: 3, bonus: "serpent", chance: 100);
        // The rime giant's tier follows its configured biomes, falling back to the Ocean level
        // when none match.
        yield return Boss("ECP_RimeGiant", tier: LowestLevel(rimeGiantBiomes, Ocean), runes: 3,
            bonus: "ascension", chance: 50);
        yield return Boss("ECP_Headsman", tier: BlackForest, runes: 2,
            bonus: "ascension", chance: 25);
        yield return Entry("ECP_HeadsmanSkeleton", "\"multiplier\": 0");
        yield return Entry("ECP_CryptMimic", "\"rune_multiplier\": 6, \"gear_multiplier\": 8");
        yield return Entry("ECP_GreydwarfSlinger", Tier(LowestLevel(slingerBiomes, BlackForest)));
        foreach (CreatureDefinition def in CreatureCatalog.ArsenalSkeletons) yield return Entry(def.Prefab, Tier(BlackForest));
        yield return Entry("ECP_SkeletonCrossbowman", Tier(BlackForest));
        yield return Entry("MW_BogHook", Tier(3));
        yield return Entry("MW_FulingJavelineer", Tier(5));
        yield return Entry("MW_SlagCharred", Tier(7));
        yield return Entry("MW_MarrowLantern", Tier(8));
    }

    /// <summary>
    /// Boss JSON holds the boss flag, tier, rune and gear roll counts, and a one-element bonus
    /// array giving one rune of the named kind at chance; the doubled braces are literal braces in
    /// the interpolated string.
    /// </summary>
    private static LootProfile Boss(string prefab, int tier, int runes, string bonus, int chance) =>
        Entry(prefab, $"\"boss\": true, {Tier(tier)}, \"rune_rolls\": {runes}, \"gear_rolls\": 1, "
            + $"\"bonus\": [ {{ \"rune\": \"{bonus}\", \"chance\": {chance}, \"amount\": 1 }} ]");

    private static string Tier(int tier) => $"\"tier\": {tier}";

    /// <summary>
    /// Wraps fields into a JSON object led by the prefab, so Entry("X", Tier(3)) yields { "prefab":
    /// "X", "tier": 3 }.
    /// </summary>
    private static LootProfile Entry(string prefab, string fields) =>
        new(prefab, "{ \"prefab\": \"" + prefab + "\", " + fields + " }");

    /// <summary>
    /// Biome-to-level table scanned by LowestLevel; Mountain and Ocean share level 4.
    /// </summary>
    private static readonly (BiomeMask Mask, int Level)[] Levels =
    [
        (BiomeMask.Meadows, 1), (BiomeMask.BlackForest, BlackForest), (BiomeMask.Swamp, 3),
        (BiomeMask.Mountain, Mountain), (BiomeMask.Ocean, Ocean), (BiomeMask.Plains, 5),
        (BiomeMask.Mistlands, 6), (BiomeMask.AshLands, 7), (BiomeMask.DeepNorth, 8),
    ];

    /// <summary>
    /// Pairs each bone weapon prefab suffix with its item class; this must stay above Gear, because
    /// static initializers run in textual order.
    /// </summary>
    private static readonly (string Key, string Value)[] ArsenalClasses =
    [
        ("Dagger", "knife"), ("Sword", "sword_1h"), ("Axe", "axe_1h"), ("Mace", "mace_1h"),
        ("Spear", "spear"), ("Atgeir", "atgeir"), ("Bow", "bow"),
    ];

    /// <summary>
    /// Seven bone weapons from ArsenalClasses at the Black Forest level, followed by three fixed
    /// entries.
    /// </summary>
    public static IReadOnlyList<GearEntry> Gear { get; } =
    [.. ArsenalClasses.Select(a => new GearEntry($"ECP_Bone{a.Key}", a.Value, level: BlackForest)),
        new("ECP_BoneCrossbow", "crossbow", BlackForest),
        new("ECP_ExecutionerGreataxe", "battleaxe", BlackForest),
        new("ECP_ShieldKraken", "shield", Ocean)];
}
