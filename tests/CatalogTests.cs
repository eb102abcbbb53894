/*
 * Checks the fixed catalogs of creatures, items, compendium pages and text keys against exact
 * counts and lookups, then the small pure rules for recipe costs, crafting-station outcomes and
 * the executioner's melee reach. Each test reads only static tables or calls functions of their
 * arguments, so the tests can run in any order.
 */
using ZalraRia.Bestiary.Catalog;
using ZalraRia.Bestiary.Config;
using ZalraRia.Bestiary.Text;

namespace Bestiary.Tests;

public class CatalogTests
{
    [Fact]
    public void CatalogsListTheCreaturesAndItemsAndNameOnlyRealSettings()
    {
        // The counts are exact, so adding or removing a catalog entry means changing these numbers
        // too.
        Assert.Equal(18, CreatureCatalog.All.Count);
        Assert.Equal(7, CreatureCatalog.ArsenalSkeletons.Count);
        CreatureDefinition kraken = CreatureCatalog.Find("ECP_Kraken");
        // One tuple compares module, spawn kind and boss flag in a single assertion; Find gives
        // null for a prefab outside the catalog, as the Troll lookup shows.
        Assert.Equal((BestiaryModule.Sea, SpawnKind.ZoneEntry, true), (kraken.Module, kraken.Spawn, kraken.Boss));
        Assert.Null(CreatureCatalog.Find("Troll"));
        // Sequence equality compares element by element, so the bone weapons must come back in
        // this order, dagger through bow.
        Assert.Equal(new[] { "ECP_BoneDagger", "ECP_BoneSword", "ECP_BoneAxe", "ECP_BoneMace", "ECP_BoneSpear", "ECP_BoneAtgeir", "ECP_BoneBow" },
            ItemCatalog.BoneWeapons.Select(i => i.Prefab));
        Assert.Equal(ItemKind.Food, ItemCatalog.Find("ECP_KrakenMeatCooked").Kind);

        // Collects every setting id the catalogs point at: each drop's chance setting and the
        // creature's health setting, plus the cost, level, amount and enabled settings of each
        // item with a recipe; null ids are filtered out before counting.
        var named = CreatureCatalog.All.SelectMany(c => c.Drops.Select(d => d.ChanceSetting).Append(c.HealthSetting))
            .Concat(ItemCatalog.All.Where(i => i.Recipe != null)
                .SelectMany(i => new[] { i.Recipe.CostSetting, i.Recipe.LevelSetting, i.Recipe.AmountSetting, i.Recipe.EnabledSetting }))
            .Where(id => id != null).ToArray();
        Assert.Equal(14, named.Length);
        // Each collected id must resolve through BestiarySettings.Find, so a misspelt setting id
        // in a catalog fails here.
        Assert.All(named, id => Assert.NotNull(BestiarySettings.Find(id)));
    }

    [Fact]
    public void CompendiumPagesAndTextKeys()
    {
        Assert.Equal(22, CompendiumCatalog.Pages.Count);
        CompendiumPage Page(string id) => CompendiumCatalog.Pages.Single(p => p.Id == id);
        // The headsman shares the raised title key but has its own body key; below, the bowman
        // uses the shared arsenal body key while the crossbowman has its own.
        Assert.Equal(("compendium_raised_title", "compendium_headsmanskeleton_body"), (Page("ECP_HeadsmanSkeleton").TitleKey, Page("ECP_HeadsmanSkeleton").BodyKey));
        Assert.Equal("compendium_arsenal_creature_body", Page("ECP_SkeletonBowman").BodyKey);
        Assert.Equal("compendium_skeletoncrossbowman_body", Page("ECP_SkeletonCrossbowman").BodyKey);
        Assert.Equal("compendium_boghook_body", Page("MW_BogHook").BodyKey);
        Assert.Equal(9, Page("bone-arsenal").Prefabs.Count);
        Assert.True(Page("bone-arsenal").Items);
        Assert.Contains("compendium_items", CompendiumCatalog.Keys);
        // The compendium key set holds the items key but no bone crossbow item key.
        Assert.DoesNotContain("item_ecp_bonecrossbow", CompendiumCatalog.Keys);

        // A distinct count equal to the full count means no text key appears twice.
        Assert.Equal(BestiaryTextKeys.All.Count, BestiaryTextKeys.All.Distinct().Count());
        Assert.Contains("item_ecp_shieldkraken_description", BestiaryTextKeys.All);
        Assert.Contains("compendium_raised_title", BestiaryTextKeys.All);
        Assert.DoesNotContain(null, BestiaryTextKeys.All);
        Assert.Equal("$cyribex_bestiary_se_ecp_inked", BestiaryTextKeys.Token(BestiaryTextKeys.Inked));
    }

    [Fact]
    public void RecipesKeepKnownWholeEntriesAndMergeLines()
    {
        // Pieces are split on commas and kept only when the item passes the predicate and the
        // count is a whole number: Bogus is refused by the predicate, "x" is not a count,
        // LeatherScraps has no count, the trailing empty piece is dropped without a rejection, and
        // Resin's unreadable third field becomes 0.
        ParsedCost cost = RecipeText.Parse("ECP_Spine:1, Wood:10:5,Bogus:3, BoneFragments:x, LeatherScraps, Resin:2:y, ", item => item != "Bogus");
        Assert.Equal(new[] { new CostEntry("ECP_Spine", 1, 0), new CostEntry("Wood", 10, 5), new CostEntry("Resin", 2, 0) }, cost.Entries);
        Assert.Equal(new[] { "Bogus:3", "BoneFragments:x", "LeatherScraps" }, cost.Rejected);
        // A null cost text gives no entries instead of throwing.
        Assert.Empty(RecipeText.Parse(null, _ => true).Entries);

        // The axehead always comes first; with the flag true the first count becomes the spine
        // entry, with it false that count is added to the bone fragments instead, 2 + 10 = 12, and
        // zero counts leave their entries out.
        Assert.Equal(new[] { new CostEntry("ECP_ExecutionerAxehead", 1, 0), new CostEntry("ECP_Spine", 1, 0), new CostEntry("BoneFragments", 10, 0) },
            Recipes.GreataxeCost(1, 10, true));
        Assert.Equal(new[] { new CostEntry("ECP_ExecutionerAxehead", 1, 0), new CostEntry("BoneFragments", 12, 0) }, Recipes.GreataxeCost(2, 10, false));
        Assert.Equal(new[] { new CostEntry("ECP_ExecutionerAxehead", 1, 0) }, Recipes.GreataxeCost(0, 0, true));

        // Off whenever the first flag is false, NoStation when only the second is false, Enabled
        // when both hold.
        Assert.Equal(RecipeStationOutcome.Off, RecipeStationRule.Decide(false, true));
        Assert.Equal(RecipeStationOutcome.NoStation, RecipeStationRule.Decide(true, false));
        Assert.Equal(RecipeStationOutcome.Enabled, RecipeStationRule.Decide(true, true));
    }

    [Fact]
    public void TheExecutionerReachesWithEveryMeleeHit()
    {
        // The default range and radii pass; shrinking the radii to 0.1 and 0.2, or lengthening the
        // range to 3.5, fails.
        Assert.True(ExecutionerReach.HitsEveryMelee(ExecutionerReach.MeleeAiRange, ExecutionerReach.DefaultAxeRadius, ExecutionerReach.PlayerRadius));
        Assert.False(ExecutionerReach.HitsEveryMelee(ExecutionerReach.MeleeAiRange, 0.1f, 0.2f));
        Assert.False(ExecutionerReach.HitsEveryMelee(3.5f, ExecutionerReach.DefaultAxeRadius, ExecutionerReach.PlayerRadius));
    }
}
