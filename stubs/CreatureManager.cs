// Replacement for the CreatureManager helper library that mods compile in, written from the mod's calls: each
// creature's prefab comes from the asset bundle in the calling mod's embedded resources, and each creature is kept,
// with its spawn rules and drops, for the game.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace CreatureManager
{
    public struct Range
    {
        public float min;
        public float max;

        public Range(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    public enum Forest
    {
        Both,
    }

    public enum Weather
    {
        None,
    }

    public enum GlobalKey
    {
        None,
        KilledEikthyr,
        KilledElder,
        KilledBonemass,
        KilledModer,
        KilledYagluth,
    }

    public enum SpawnArea
    {
        Everywhere,
        Edge,
    }

    public enum SpawnTime
    {
        Always,
        Day,
        Night,
    }

    public class Drop
    {
        public Range Amount { get; set; }
        public float DropChance { get; set; }
        public bool DropOnePerPlayer { get; set; }
        public bool MultiplyDropByLevel { get; set; }
    }

    public class Drops
    {
        public readonly Dictionary<string, Drop> Items = new Dictionary<string, Drop>();

        /// <summary>The drop of the item named, added the first time it is asked for.</summary>
        public Drop this[string prefabName] => Items.TryGetValue(prefabName, out Drop drop) ? drop : Items[prefabName] = new Drop();
    }

    public class Creature
    {
        public static readonly List<Creature> Registered = new List<Creature>();

        public GameObject Prefab { get; }
        public Drops Drops { get; } = new Drops();

        public float SpawnChance { get; set; }
        public Range RequiredAltitude { get; set; }
        public Range RequiredOceanDepth { get; set; }
        public Forest ForestSpawn { get; set; }
        public Weather RequiredWeather { get; set; }
        public GlobalKey RequiredGlobalKey { get; set; }
        public SpawnArea SpecificSpawnArea { get; set; }
        public Heightmap.Biome Biome { get; set; }
        public SpawnTime SpecificSpawnTime { get; set; }
        public Range GroupSize { get; set; }
        public int CheckSpawnInterval { get; set; }
        public int Maximum { get; set; }

        public bool CanHaveStars { get; set; }
        public bool ConfigurationEnabled { get; set; }
        public bool CanSpawn { get; set; }
        public bool CanBeTamed { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Creature(string assetBundleFileName, string prefabName, string folderName)
        {
            Prefab = ItemManager.PrefabManager.Load(Assembly.GetCallingAssembly(), assetBundleFileName, prefabName, folderName);
            // Spawn settings are only stored on the object in this stub, unlike the library, which
            // uses them to spawn the creature.
            Registered.Add(this);
        }
    }
}
