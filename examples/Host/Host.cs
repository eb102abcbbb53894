// The host's part, which BepInEx and Valheim play in the game: start the mod's plug-in, then show what the game got.
using System.Reflection;
using BepInEx;
using CreatureManager;
using ItemManager;
using PieceManager;
using UnityEngine;

public static class Host
{
    /// <summary>As BepInEx does: finds the [BepInPlugin] class in the mod and adds it to a GameObject, which runs its Awake.</summary>
    public static BepInPlugin Start(Assembly mod)
    {
        // Single throws unless exactly one type in the assembly carries [BepInPlugin], so the mod
        // must declare one plug-in class.
        Type plugin = mod.GetTypes().Single(t => t.GetCustomAttribute<BepInPlugin>() != null);
        // AddComponent creates the plug-in and runs its Awake, which is where the registries are
        // called.
        new GameObject("BepInEx_Manager").AddComponent(plugin);
        return plugin.GetCustomAttribute<BepInPlugin>()!;
    }

    public static void Main()
    {
        // Starting the plug-in first lets its Awake register everything before the lists below are
        // printed.
        BepInPlugin plugin = Start(Assembly.Load("Bestiary"));
        Console.WriteLine($"Started {plugin.Name} {plugin.Version} ({plugin.GUID})");
        Console.WriteLine($"{Creature.Registered.Count} creatures:");
        foreach (Creature c in Creature.Registered)
        {
            Console.WriteLine($"  {c.Prefab.name}: {c.Biome}, {c.SpecificSpawnTime}, area {c.SpecificSpawnArea}, chance {c.SpawnChance}%, "
                + $"group {Show(c.GroupSize)}, maximum {c.Maximum}, every {c.CheckSpawnInterval} s, altitude {Show(c.RequiredAltitude)}, "
                + $"ocean depth {Show(c.RequiredOceanDepth)}, forest {c.ForestSpawn}, weather {c.RequiredWeather}, key {c.RequiredGlobalKey}, "
                + $"stars {c.CanHaveStars}, tameable {c.CanBeTamed}, spawns {c.CanSpawn}, configuration {c.ConfigurationEnabled}");
            // Each drop entry deconstructs into the item name and its Drop, printed indented under
            // its creature.
            foreach ((string item, Drop drop) in c.Drops.Items)
                Console.WriteLine($"    drops {item} {Show(drop.Amount)} at {drop.DropChance}%, one per player {drop.DropOnePerPlayer}, per level {drop.MultiplyDropByLevel}");
        }
        // Prints the count, then the names joined by commas; with no prefabs this gives "0 effect
        // prefabs: ".
        Console.WriteLine($"{PrefabManager.Prefabs.Count} effect prefabs: {string.Join(", ", PrefabManager.Prefabs.Select(p => p.name))}");
        foreach (Item item in Item.Registered)
            Console.WriteLine($"Item {item.Prefab.name}, configuration {item.Configurable}");
        foreach ((GameObject prefab, MaterialReplacer.ShaderType shader) in MaterialReplacer.Swaps)
            Console.WriteLine($"Shader swap {prefab.name}: {shader}");
    }

    /// <summary>
    /// Formats a range as its two ends, so min 1 and max 3 give "1 to 3".
    /// </summary>
    static string Show(CreatureManager.Range range) => range.min + " to " + range.max;
}
