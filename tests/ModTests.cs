/*
 * Starts the Bestiary plug-in once through Host and checks what its Awake registered into the
 * CreatureManager, ItemManager and PieceManager registries: creatures with spawn rules and drops,
 * effect prefabs, and one trophy item marked for the Unity shader swap.
 */
using System.Reflection;
using BepInEx;
using CreatureManager;
using ItemManager;
using PieceManager;

namespace Bestiary.Tests;

/// <summary>The mod's jobs, read from what the plug-in registered once the host started it.</summary>
public class ModTests
{
    /// <summary>
    /// The plug-in attribute returned by Host.Start, read for the plug-in's name.
    /// </summary>
    static readonly BepInPlugin Plugin;

    // A static constructor, so that the host starts the plug-in before any test here runs, once.
    static ModTests() => Plugin = Host.Start(Assembly.Load("Bestiary"));

    [Fact]
    public void TheHostStartsThePluginWhoseAwakeRegistersOnce()
    {
        Assert.Equal("Bestiary", Plugin.Name);
        // Registered lists grow on every construction, so 21 creatures and a single item show
        // Awake ran once.
        Assert.Equal(21, Creature.Registered.Count);
        Assert.Single(Item.Registered);
    }

    [Fact]
    public void CreaturesCarryTheirSpawnRulesAndDrops()
    {
        // 21 distinct prefab names means no creature was registered twice.
        Assert.Equal(21, Creature.Registered.Select(c => c.Prefab.name).Distinct().Count());
        Creature rabbit = Creature.Registered.Single(c => c.Prefab.name == "RDB_rabbit");
        Assert.Equal(Heightmap.Biome.Meadows, rabbit.Biome);
        Assert.Equal((35f, 3, 900), (rabbit.SpawnChance, rabbit.Maximum, rabbit.CheckSpawnInterval));
        Assert.Equal((1f, 3f), (rabbit.GroupSize.min, rabbit.GroupSize.max));
        Assert.True(rabbit.CanHaveStars && rabbit.CanSpawn && rabbit.ConfigurationEnabled && !rabbit.CanBeTamed);
        // The Drops indexer adds an entry on first use, so these keys are the items the mod
        // configured for the rabbit.
        Assert.Equal(new[] { "BoneFragments", "LeatherScraps" }, rabbit.Drops.Items.Keys);
        Drop bones = rabbit.Drops.Items["BoneFragments"];
        Assert.Equal((1f, 2f, 100f), (bones.Amount.min, bones.Amount.max, bones.DropChance));

        Creature crocodile = Creature.Registered.Single(c => c.Prefab.name == "RDB_crocodile");
        Assert.Equal((SpawnArea.Edge, GlobalKey.KilledEikthyr), (crocodile.SpecificSpawnArea, crocodile.RequiredGlobalKey));
        Creature minotaur = Creature.Registered.Single(c => c.Prefab.name == "RDB_minotaur");
        Assert.Equal(5f, minotaur.Drops.Items["RDB_minotaur_trophy"].DropChance);
    }

    [Fact]
    public void EveryEffectPrefabIsRegistered()
    {
        // Distinct names are counted, so a prefab registered twice counts once here.
        Assert.Equal(249, PrefabManager.Prefabs.Select(p => p.name).Distinct().Count());
        Assert.Contains(PrefabManager.Prefabs, p => p.name == "fx_crit_rd_bestas");
    }

    [Fact]
    public void TheTrophyIsAnUnconfigurableItemWithTheUnityShader()
    {
        Item trophy = Assert.Single(Item.Registered);
        Assert.Equal(("RDB_minotaur_trophy", Configurability.Disabled), (trophy.Prefab.name, trophy.Configurable));
        // Swaps is keyed by the GameObject itself, so this lookup needs the very object the item
        // loaded.
        Assert.Equal(MaterialReplacer.ShaderType.UseUnityShader, MaterialReplacer.Swaps[trophy.Prefab]);
    }
}
