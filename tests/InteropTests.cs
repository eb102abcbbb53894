/*
 * Checks the calls that hand Bestiary's defaults to other mods through delegates, each reporting
 * Registered, Partial, Failed or Absent from how the delegates answer. It also pins the exact JSON
 * built per creature, which carries only the tags set.
 */
using ZalraRia.Bestiary.Config;
using ZalraRia.Bestiary.Interop;

namespace Bestiary.Tests;

public class InteropTests
{
    [Fact]
    public void DefaultsAreSentOncePerCreatureAndTheOutcomeReported()
    {
        var sent = new Dictionary<string, string>();
        // TryAdd returns false for a prefab already sent, so success here also shows each prefab
        // is sent once.
        Assert.Equal(InteropOutcome.Registered, InteropCalls.RegisterDefaults((prefab, json) => sent.TryAdd(prefab, json), marrowReveal: 20));
        // The sent keys follow WildbloodDefaults.All in order.
        Assert.Equal(WildbloodDefaults.All.Select(d => d.Prefab), sent.Keys);
        // marrowReveal sets the lantern's cloaked_reveal.
        Assert.Equal("{\"prefab\":\"MW_MarrowLantern\",\"cloaked_reveal\":20}", sent["MW_MarrowLantern"]);
        // One refusal gives Partial, a throwing delegate Failed, and a null delegate Absent.
        Assert.Equal(InteropOutcome.Partial, InteropCalls.RegisterDefaults((prefab, _) => prefab != "MW_BogHook"));
        Assert.Equal(InteropOutcome.Failed, InteropCalls.RegisterDefaults((_, _) => throw new InvalidOperationException()));
        Assert.Equal(InteropOutcome.Absent, InteropCalls.RegisterDefaults(null));
    }

    [Fact]
    public void InscribeSendsGearAndLootInEachShape()
    {
        var loot = new List<string>();
        var levels = new Dictionary<string, int>();
        var itemClasses = new Dictionary<string, string>();
        // Three delegates travel in one tuple: item class per prefab, level per prefab and loot
        // JSON per creature.
        var classes = Tuple.Create<Func<string, string, bool>, Func<string, int, bool>, Func<string, bool>>(
            (prefab, itemClass) => itemClasses.TryAdd(prefab, itemClass), (prefab, level) => levels.TryAdd(prefab, level), json => { loot.Add(json); return true; });
        Assert.Equal(InteropOutcome.Registered, InteropCalls.RegisterInscribe(classes, BiomeMask.Meadows | BiomeMask.Mountain, BiomeMask.Swamp));
        // Inscribe levels come from the biomes passed: 2 for the bone bow and 4 for the kraken
        // shield, 10 prefabs in all, each also given a class.
        Assert.Equal((2, 4, 10), (levels["ECP_BoneBow"], levels["ECP_ShieldKraken"], levels.Count));
        Assert.Equal(levels.Keys, itemClasses.Keys);
        Assert.Equal(18, loot.Count);
        // Loot JSON is spaced after colons and commas, and a creature with only a tier, like the
        // slinger, carries just prefab and tier.
        Assert.Contains("\"prefab\": \"ECP_RimeGiant\", \"boss\": true, \"tier\": 1,", loot[1]);
        Assert.Equal("{ \"prefab\": \"ECP_GreydwarfSlinger\", \"tier\": 3 }", loot[5]);

        // Refusing MW_ loot gives Partial; a throw in the level delegate gives Failed; a null
        // delegate in the tuple, or a null tuple, gives Absent.
        var refusing = Tuple.Create(classes.Item1, classes.Item2, (Func<string, bool>)(json => !json.Contains("MW_")));
        Assert.Equal(InteropOutcome.Partial, InteropCalls.RegisterInscribe(refusing, BiomeMask.Mountain, BiomeMask.BlackForest));
        var throwing = Tuple.Create(classes.Item1, (Func<string, int, bool>)((_, _) => throw new InvalidOperationException()), classes.Item3);
        Assert.Equal(InteropOutcome.Failed, InteropCalls.RegisterInscribe(throwing, BiomeMask.Mountain, BiomeMask.BlackForest));
        var missing = Tuple.Create(classes.Item1, classes.Item2, (Func<string, bool>)null);
        Assert.Equal(InteropOutcome.Absent, InteropCalls.RegisterInscribe(missing, BiomeMask.Mountain, BiomeMask.BlackForest));
        Assert.Equal(InteropOutcome.Absent, InteropCalls.RegisterInscribe(null, BiomeMask.Mountain, BiomeMask.BlackForest));
    }

    [Fact]
    public void WildbloodJsonCarriesOnlyTheTagsSet()
    {
        // Keys come in a fixed order with prefab first, and unset tags are left out.
        Assert.Equal("{\"prefab\":\"ECP_Kraken\",\"boss\":true,\"excluded_aspects\":[\"Twin\",\"Phantom\",\"Tethered\",\"Brutal\"]}",
            WildbloodDefaults.Json(WildbloodDefaults.Find("ECP_Kraken")));
        Assert.Equal("{\"prefab\":\"ECP_RimeGiant\",\"body\":\"large\",\"cloaked_reveal\":15,\"never_traits\":[\"Gilded\",\"Relentless\"],\"never_devoured\":true}",
            WildbloodDefaults.Json(WildbloodDefaults.Find("ECP_RimeGiant")));
        Assert.Equal("{\"prefab\":\"ECP_HeadsmanSkeleton\",\"worthless\":true}", WildbloodDefaults.Json(WildbloodDefaults.Find("ECP_HeadsmanSkeleton")));
        // The reveal argument is written even when it is 0 or -1.
        Assert.Equal("{\"prefab\":\"MW_MarrowLantern\",\"cloaked_reveal\":0}", WildbloodDefaults.Json(WildbloodDefaults.Find("MW_MarrowLantern"), 0));
        Assert.Equal("{\"prefab\":\"MW_MarrowLantern\",\"cloaked_reveal\":-1}", WildbloodDefaults.Json(WildbloodDefaults.Find("MW_MarrowLantern"), -1));
        // A quote and a backslash in the prefab are escaped.
        Assert.Equal("{\"prefab\":\"a\\\"b\\\\\",\"mini_boss\":true}", WildbloodDefaults.Json(new CreatureDefaults("a\"b\\", miniBoss: true)));
        Assert.Null(WildbloodDefaults.Find("Troll"));
    }

    [Fact]
    public void OnlyAFlaggedCryptMimicIsDisguised()
    {
        // Only the mimic prefab with the flag set is disguised; another prefab or a null name is
        // not.
        Assert.True(Disguise.IsDisguised("ECP_CryptMimic", true));
        Assert.False(Disguise.IsDisguised("ECP_CryptMimic", false));
        Assert.False(Disguise.IsDisguised("TreasureChest_forestcrypt", true));
        Assert.False(Disguise.IsDisguised(null, true));
    }
}
