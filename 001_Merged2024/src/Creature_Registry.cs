using CreatureManager;
using UnityEngine;

namespace Bestiary;

/// <summary>
/// Declares every custom creature of the mod in one method. Each block builds a
/// CreatureManager.Creature, sets its spawn rules in the object initializer, and then sets its
/// drops and flags on the new object.
/// </summary>
internal static class Creature_Registry
{
    /// <summary>
    /// Every block keeps the same order: construct, spawn rules, drops, stars, config flags. Drop
    /// entries are looked up by a plain string, so each key must be spelled exactly like the item's
    /// prefab name.
    /// </summary>
    public static void RegisterMobs()
    {

        // All creatures and the trophy item pass "rd_bestas" first and "assets" third; only the
        // second argument changes, and it must match the prefab name. Here the interval is 900 s,
        // 900 / 60 = 15 min, the shortest in the file.
        CreatureManager.Creature Rd_Bestas_rabbit = new CreatureManager.Creature("rd_bestas", "RDB_rabbit", "assets")
        {
            // ENABLE
            SpawnChance = 35,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.None,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Meadows,
            SpecificSpawnTime = SpawnTime.Always,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 3),        // amount of creatues in the group
            CheckSpawnInterval = 900,          // ~ first try to spawn a group at 15 min (60 second x 15), after unsucful tryes, it start to lower his chances.
            Maximum = 3
        };

        // Drops
        Rd_Bestas_rabbit.Drops["BoneFragments"].Amount = new Range(1, 2);
        // With DropChance 100 this entry drops on every kill, and the count comes from the Range
        // set just above, so 1 or 2 fragments each time.
        Rd_Bestas_rabbit.Drops["BoneFragments"].DropChance = 100;
        // Every drop in this file sets DropOnePerPlayer to false, so none of them is set up as a
        // per-player drop.
        Rd_Bestas_rabbit.Drops["BoneFragments"].DropOnePerPlayer = false;
        // MultiplyDropByLevel is off for every drop in this file, so a starred rabbit still drops
        // between 1 and 2 fragments.
        Rd_Bestas_rabbit.Drops["BoneFragments"].MultiplyDropByLevel = false;

        // LeatherScraps is also dropped by the fox and the giant rat. Each creature has its own
        // Drops entry, so changing the amount here does not affect the others.
        Rd_Bestas_rabbit.Drops["LeatherScraps"].Amount = new Range(1, 2);
        Rd_Bestas_rabbit.Drops["LeatherScraps"].DropChance = 100;
        Rd_Bestas_rabbit.Drops["LeatherScraps"].DropOnePerPlayer = false;
        Rd_Bestas_rabbit.Drops["LeatherScraps"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_rabbit.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_rabbit.ConfigurationEnabled = true;
        // Every creature sets CanSpawn to true and CanBeTamed to false. The creatures differ only
        // in the initializer, the drops and CanHaveStars.
        Rd_Bestas_rabbit.CanSpawn = true;
        Rd_Bestas_rabbit.CanBeTamed = false;

        // -------------------------
        // Bee
        CreatureManager.Creature Rd_Bestas_Bee = new CreatureManager.Creature("rd_bestas", "RDB_Bee", "assets")
        {
            // ENABLE
            SpawnChance = 10,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.None,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Meadows,
            SpecificSpawnTime = SpawnTime.Always,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 3200,          // ~ first try to spawn a group at 53 min (60 second x 53), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Bee.Drops["Honey"].Amount = new Range(1, 10);
        // The bee's Honey is a guaranteed 1 to 10 per kill. QueenBee below is a separate entry
        // with its own chance.
        Rd_Bestas_Bee.Drops["Honey"].DropChance = 100;
        Rd_Bestas_Bee.Drops["Honey"].DropOnePerPlayer = false;
        Rd_Bestas_Bee.Drops["Honey"].MultiplyDropByLevel = false;

        Rd_Bestas_Bee.Drops["QueenBee"].Amount = new Range(1, 1);
        // At 50, a QueenBee drops on about half the kills. Bees spawn one at a time, at most one
        // at once, with a 3200 s check, 3200 / 60 ≈ 53 min.
        Rd_Bestas_Bee.Drops["QueenBee"].DropChance = 50;
        Rd_Bestas_Bee.Drops["QueenBee"].DropOnePerPlayer = false;
        Rd_Bestas_Bee.Drops["QueenBee"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_Bee.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Bee.ConfigurationEnabled = true;
        // The bee uses the same Meadows rules as the rabbit and fox. Only SpawnChance 10, group
        // size and interval set it apart.
        Rd_Bestas_Bee.CanSpawn = true;
        Rd_Bestas_Bee.CanBeTamed = false;

        //------------------------
        // fox
        CreatureManager.Creature Rd_Bestas_Fox = new CreatureManager.Creature("rd_bestas", "RDB_fox", "assets")
        {
            // ENABLE
            SpawnChance = 35,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.None,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Meadows,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1900,          // ~ first try to spawn a group at 32 min (60 second x 32), after unsucful tryes, it start to lower his chances.
            Maximum = 2
        };

        // Drops
        Rd_Bestas_Fox.Drops["LeatherScraps"].Amount = new Range(1, 4);
        // The fox's LeatherScraps are guaranteed, and 1 to 4 averages 2.5 per kill.
        Rd_Bestas_Fox.Drops["LeatherScraps"].DropChance = 100;
        Rd_Bestas_Fox.Drops["LeatherScraps"].DropOnePerPlayer = false;
        Rd_Bestas_Fox.Drops["LeatherScraps"].MultiplyDropByLevel = false;

        Rd_Bestas_Fox.Drops["BoneFragments"].Amount = new Range(1, 4);
        // Bones drop on only half the kills, so on average a fox yields 0.5 × 2.5 = 1.25
        // fragments.
        Rd_Bestas_Fox.Drops["BoneFragments"].DropChance = 50;
        Rd_Bestas_Fox.Drops["BoneFragments"].DropOnePerPlayer = false;
        Rd_Bestas_Fox.Drops["BoneFragments"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_Fox.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Fox.ConfigurationEnabled = true;
        // Fox interval 1900 s is 31.7 min. The comment in the initializer rounds this to 32.
        Rd_Bestas_Fox.CanSpawn = true;
        Rd_Bestas_Fox.CanBeTamed = false;

        //-------------------------
        // Ent treen
        CreatureManager.Creature Rd_Bestas_Ent = new CreatureManager.Creature("rd_bestas", "RDB_Ent", "assets")
        {
            // ENABLE
            SpawnChance = 60,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),                     // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),                     // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,                                 // where it can spawn.
            RequiredWeather = Weather.None,                            // weather requirement
            RequiredGlobalKey = GlobalKey.KilledEikthyr,               // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.BlackForest,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 3600,          // ~ first try to spawn a group at 60 min (60 second x 60), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Ent.Drops["FineWood"].Amount = new Range(20, 50);
        // The Ent has four guaranteed drop stacks, starting with 20 to 50 FineWood. Maximum 1 and
        // a 3600 s check keep at most one alive, and only after KilledEikthyr.
        Rd_Bestas_Ent.Drops["FineWood"].DropChance = 100;
        Rd_Bestas_Ent.Drops["FineWood"].DropOnePerPlayer = false;
        Rd_Bestas_Ent.Drops["FineWood"].MultiplyDropByLevel = false;

        Rd_Bestas_Ent.Drops["Feathers"].Amount = new Range(10, 15);
        // Feathers 10 to 15 every kill, same flags as the other Ent drops.
        Rd_Bestas_Ent.Drops["Feathers"].DropChance = 100;
        Rd_Bestas_Ent.Drops["Feathers"].DropOnePerPlayer = false;
        Rd_Bestas_Ent.Drops["Feathers"].MultiplyDropByLevel = false;

        Rd_Bestas_Ent.Drops["AncientSeed"].Amount = new Range(2, 5);
        // AncientSeed 2 to 5 on every kill.
        Rd_Bestas_Ent.Drops["AncientSeed"].DropChance = 100;
        Rd_Bestas_Ent.Drops["AncientSeed"].DropOnePerPlayer = false;
        Rd_Bestas_Ent.Drops["AncientSeed"].MultiplyDropByLevel = false;

        Rd_Bestas_Ent.Drops["Acorn"].Amount = new Range(5, 10);
        // Acorn 5 to 10 on every kill. Adding a fifth drop means another block of four lines with
        // its own key.
        Rd_Bestas_Ent.Drops["Acorn"].DropChance = 100;
        Rd_Bestas_Ent.Drops["Acorn"].DropOnePerPlayer = false;
        Rd_Bestas_Ent.Drops["Acorn"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_Ent.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Ent.ConfigurationEnabled = true;
        // The Ent is the only BlackForest creature with SpawnChance 60 and a 60 min interval.
        Rd_Bestas_Ent.CanSpawn = true;
        Rd_Bestas_Ent.CanBeTamed = false;

        //------------------------
        // crocodile
        CreatureManager.Creature Rd_Bestas_crocodile = new CreatureManager.Creature("rd_bestas", "RDB_crocodile", "assets")
        {
            // ENABLE
            SpawnChance = 45,

            // REGION SPAWNS
            RequiredAltitude = new Range(-1, 1),   // min/max depth where he can spawn
            RequiredOceanDepth = new Range(-1, 1),   // River Depth
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledEikthyr,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS 
            SpecificSpawnArea = SpawnArea.Edge,
            Biome = Heightmap.Biome.BlackForest,
            SpecificSpawnTime = SpawnTime.Always,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1800,          // ~ first try to spawn a group at 30 min (60 second x 30), after unsucful tryes, it start to lower his chances.
            Maximum = 2
        };

        // Drops
        Rd_Bestas_crocodile.Drops["FishRaw"].Amount = new Range(1, 10);
        // FishRaw is the crocodile's only drop. A kill gives between 1 and 10.
        Rd_Bestas_crocodile.Drops["FishRaw"].DropChance = 100;
        Rd_Bestas_crocodile.Drops["FishRaw"].DropOnePerPlayer = false;
        Rd_Bestas_crocodile.Drops["FishRaw"].MultiplyDropByLevel = false;



        // ENABLE STARS
        Rd_Bestas_crocodile.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_crocodile.ConfigurationEnabled = true;
        // Altitude and ocean depth are both limited to -1 to 1, so only ground near sea level
        // qualifies. SpawnArea.Edge narrows this further within BlackForest.
        Rd_Bestas_crocodile.CanSpawn = true;
        Rd_Bestas_crocodile.CanBeTamed = false;

        // ---------------------------------
        // minotaur
        CreatureManager.Creature Rd_Bestas_minotaur = new CreatureManager.Creature("rd_bestas", "RDB_minotaur", "assets")
        {
            // ENABLE
            SpawnChance = 60,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledEikthyr,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.BlackForest,
            SpecificSpawnTime = SpawnTime.Always,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1800,          // ~ first try to spawn a group at 30 min (60 second x 30), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_minotaur.Drops["RDB_minotaur_trophy"].Amount = new Range(1, 1);
        // DropChance 5 gives the trophy on about 1 kill in 20. This key names the item built in
        // Trophy_Registry.RegisterTrophy, so renaming either side breaks the link.
        Rd_Bestas_minotaur.Drops["RDB_minotaur_trophy"].DropChance = 5;
        Rd_Bestas_minotaur.Drops["RDB_minotaur_trophy"].DropOnePerPlayer = false;
        Rd_Bestas_minotaur.Drops["RDB_minotaur_trophy"].MultiplyDropByLevel = false;

        Rd_Bestas_minotaur.Drops["Coins"].Amount = new Range(20, 50);
        // Coins 20 to 50 are guaranteed, an average of 35 per minotaur.
        Rd_Bestas_minotaur.Drops["Coins"].DropChance = 100;
        Rd_Bestas_minotaur.Drops["Coins"].DropOnePerPlayer = false;
        Rd_Bestas_minotaur.Drops["Coins"].MultiplyDropByLevel = false;



        // ENABLE STARS
        Rd_Bestas_minotaur.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_minotaur.ConfigurationEnabled = true;
        // The minotaur is gated by KilledEikthyr and BlackForest, with a 1800 s check, 1800 / 60 =
        // 30 min.
        Rd_Bestas_minotaur.CanSpawn = true;
        Rd_Bestas_minotaur.CanBeTamed = false;

        // ---------------------------------
        // Ghost
        CreatureManager.Creature Rd_Bestas_Ghost = new CreatureManager.Creature("rd_bestas", "RDB_Genganger", "assets")
        {
            // ENABLE
            SpawnChance = 45,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledEikthyr,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.BlackForest,
            SpecificSpawnTime = SpawnTime.Night,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1800,          // ~ first try to spawn a group at 30 min (60 second x 30), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Ghost.Drops["Coins"].Amount = new Range(5, 20);
        // The ghost's Coins 5 to 20 are guaranteed on every kill.
        Rd_Bestas_Ghost.Drops["Coins"].DropChance = 100;
        Rd_Bestas_Ghost.Drops["Coins"].DropOnePerPlayer = false;
        Rd_Bestas_Ghost.Drops["Coins"].MultiplyDropByLevel = false;

        Rd_Bestas_Ghost.Drops["Ectoplasm"].Amount = new Range(1, 2);
        // Ectoplasm drops on about half the kills, 1 or 2 at a time.
        Rd_Bestas_Ghost.Drops["Ectoplasm"].DropChance = 50;
        Rd_Bestas_Ghost.Drops["Ectoplasm"].DropOnePerPlayer = false;
        Rd_Bestas_Ghost.Drops["Ectoplasm"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_Ghost.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Ghost.ConfigurationEnabled = true;
        // The ghost, wendigo, werewolf and graywolf use SpawnTime.Night. The lizardwarrior and
        // lion use Day, and the rest use Always.
        Rd_Bestas_Ghost.CanSpawn = true;
        Rd_Bestas_Ghost.CanBeTamed = false;


        // ---------------------------------
        // Wendigo
        CreatureManager.Creature Rd_Bestas_Wendigo = new CreatureManager.Creature("rd_bestas", "RDB_Wendigo", "assets")
        {
            // ENABLE
            SpawnChance = 45,

            // REGION SPAWNS
            RequiredAltitude = new Range(-2, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 1),    // Min/Max depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,                // where it can spawn.
            RequiredWeather = Weather.None,           // weather requirement
            RequiredGlobalKey = GlobalKey.KilledElder,// Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Swamp,
            SpecificSpawnTime = SpawnTime.Night,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 1900,          // ~ first try to spawn a group at 32 min (60 second x 32), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Wendigo.Drops["Entrails"].Amount = new Range(1, 4);
        // The wendigo, lizardwarrior and giant rat share this Entrails entry, 1 to 4 at 100. Each
        // keeps its own copy, so edit all three to keep them equal.
        Rd_Bestas_Wendigo.Drops["Entrails"].DropChance = 100;
        Rd_Bestas_Wendigo.Drops["Entrails"].DropOnePerPlayer = false;
        Rd_Bestas_Wendigo.Drops["Entrails"].MultiplyDropByLevel = false;

        Rd_Bestas_Wendigo.Drops["Root"].Amount = new Range(1, 2);
        // Root 1 or 2 on every kill. The lizardwarrior's entry is the same.
        Rd_Bestas_Wendigo.Drops["Root"].DropChance = 100;
        Rd_Bestas_Wendigo.Drops["Root"].DropOnePerPlayer = false;
        Rd_Bestas_Wendigo.Drops["Root"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_Wendigo.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Wendigo.ConfigurationEnabled = true;
        // The Swamp creatures take altitude -2 to 1000, unlike 1 to 1000 elsewhere, so ground just
        // below sea level also qualifies. All of them are gated by KilledElder.
        Rd_Bestas_Wendigo.CanSpawn = true;
        Rd_Bestas_Wendigo.CanBeTamed = false;

        //----------------------------------
        // Lizardwarrior
        CreatureManager.Creature Rd_Bestas_lizardwarrior = new CreatureManager.Creature("rd_bestas", "RDB_lizardwarrior", "assets")
        {
            // ENABLE
            SpawnChance = 35,

            // REGION SPAWNS
            RequiredAltitude = new Range(-2, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 1),    // Min/Max depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,                // where it can spawn.
            RequiredWeather = Weather.None,           // weather requirement
            RequiredGlobalKey = GlobalKey.KilledElder,// Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Swamp,
            SpecificSpawnTime = SpawnTime.Day,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 3),        // amount of creatues in the group
            CheckSpawnInterval = 1200,          // ~ first try to spawn a group at 20 min (60 second x 20), after unsucful tryes, it start to lower his chances.
            Maximum = 2
        };

        // Drops
        Rd_Bestas_lizardwarrior.Drops["Entrails"].Amount = new Range(1, 4);
        // Same Entrails drop as the wendigo.
        Rd_Bestas_lizardwarrior.Drops["Entrails"].DropChance = 100;
        Rd_Bestas_lizardwarrior.Drops["Entrails"].DropOnePerPlayer = false;
        Rd_Bestas_lizardwarrior.Drops["Entrails"].MultiplyDropByLevel = false;

        Rd_Bestas_lizardwarrior.Drops["Root"].Amount = new Range(1, 2);
        // Same Root drop as the wendigo.
        Rd_Bestas_lizardwarrior.Drops["Root"].DropChance = 100;
        Rd_Bestas_lizardwarrior.Drops["Root"].DropOnePerPlayer = false;
        Rd_Bestas_lizardwarrior.Drops["Root"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_lizardwarrior.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_lizardwarrior.ConfigurationEnabled = true;
        // The 1200 s interval, 1200 / 60 = 20 min, is the second shortest after the rabbit's 900
        // s. This is the only Swamp creature limited to daytime.
        Rd_Bestas_lizardwarrior.CanSpawn = true;
        Rd_Bestas_lizardwarrior.CanBeTamed = false;


        //----------------------------------
        // Giant rat
        CreatureManager.Creature Rd_Bestas_giant_rat = new CreatureManager.Creature("rd_bestas", "RDB_giant_rat", "assets")
        {
            // ENABLE
            SpawnChance = 50,

            // REGION SPAWNS
            RequiredAltitude = new Range(-2, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 1),    // Min/Max depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,                // where it can spawn.
            RequiredWeather = Weather.None,           // weather requirement
            RequiredGlobalKey = GlobalKey.KilledElder,// Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Swamp,
            SpecificSpawnTime = SpawnTime.Always,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(3, 5),        // amount of creatues in the group
            CheckSpawnInterval = 1900,          // ~ first try to spawn a group at 32 min (60 second x 32), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_giant_rat.Drops["Entrails"].Amount = new Range(1, 4);
        // The giant rat's Entrails match the other Swamp creatures.
        Rd_Bestas_giant_rat.Drops["Entrails"].DropChance = 100;
        Rd_Bestas_giant_rat.Drops["Entrails"].DropOnePerPlayer = false;
        Rd_Bestas_giant_rat.Drops["Entrails"].MultiplyDropByLevel = false;

        Rd_Bestas_giant_rat.Drops["LeatherScraps"].Amount = new Range(1, 4);
        // LeatherScraps 1 to 4, the same as the fox.
        Rd_Bestas_giant_rat.Drops["LeatherScraps"].DropChance = 100;
        Rd_Bestas_giant_rat.Drops["LeatherScraps"].DropOnePerPlayer = false;
        Rd_Bestas_giant_rat.Drops["LeatherScraps"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_giant_rat.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_giant_rat.ConfigurationEnabled = true;
        // The giant rat spawns in groups of 3 to 5, the largest group size in the file.
        Rd_Bestas_giant_rat.CanSpawn = true;
        Rd_Bestas_giant_rat.CanBeTamed = false;


        //----------------------------------
        // Werewolf
        CreatureManager.Creature Rd_Bestas_Werewolf = new CreatureManager.Creature("rd_bestas", "RDB_Werewolf", "assets")
        {
            // ENABLE
            SpawnChance = 45,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledBonemass,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Mountain,
            SpecificSpawnTime = SpawnTime.Night,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 1800,          // ~ first try to spawn a group at 30 min (60 second x 30), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Werewolf.Drops["TrophyFenring"].Amount = new Range(1, 1);
        // TrophyFenring at 5 drops on about 1 kill in 20.
        Rd_Bestas_Werewolf.Drops["TrophyFenring"].DropChance = 5;
        Rd_Bestas_Werewolf.Drops["TrophyFenring"].DropOnePerPlayer = false;
        Rd_Bestas_Werewolf.Drops["TrophyFenring"].MultiplyDropByLevel = false;

        Rd_Bestas_Werewolf.Drops["WolfFang"].Amount = new Range(1, 2);
        // WolfFang 1 or 2 is guaranteed. The graywolf gives at most 1, and only half the time.
        Rd_Bestas_Werewolf.Drops["WolfFang"].DropChance = 100;
        Rd_Bestas_Werewolf.Drops["WolfFang"].DropOnePerPlayer = false;
        Rd_Bestas_Werewolf.Drops["WolfFang"].MultiplyDropByLevel = false;

        Rd_Bestas_Werewolf.Drops["JuteRed"].Amount = new Range(1, 2);
        // JuteRed drops on about half the kills. The weregoat carries the same entry.
        Rd_Bestas_Werewolf.Drops["JuteRed"].DropChance = 50;
        Rd_Bestas_Werewolf.Drops["JuteRed"].DropOnePerPlayer = false;
        Rd_Bestas_Werewolf.Drops["JuteRed"].MultiplyDropByLevel = false;

        Rd_Bestas_Werewolf.Drops["Crystal"].Amount = new Range(1, 6);
        // Crystal 1 to 6 at 50 averages 0.5 × 3.5 = 1.75 per kill.
        Rd_Bestas_Werewolf.Drops["Crystal"].DropChance = 50;
        Rd_Bestas_Werewolf.Drops["Crystal"].DropOnePerPlayer = false;
        Rd_Bestas_Werewolf.Drops["Crystal"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_Werewolf.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Werewolf.ConfigurationEnabled = true;
        // The werewolf needs KilledBonemass, Mountain and night, with a 30 min check.
        Rd_Bestas_Werewolf.CanSpawn = true;
        Rd_Bestas_Werewolf.CanBeTamed = false;


        //----------------------------------
        // Weregoat
        CreatureManager.Creature Rd_Bestas_Weregoat = new CreatureManager.Creature("rd_bestas", "RDB_Weregoat", "assets")
        {
            // ENABLE
            SpawnChance = 55,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledBonemass,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Mountain,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(2, 3),        // amount of creatues in the group
            CheckSpawnInterval = 2400,          // ~ first try to spawn a group at 40 min (60 second x 40), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Weregoat.Drops["JuteRed"].Amount = new Range(1, 2);
        // The weregoat repeats the werewolf's JuteRed and Crystal entries, with no trophy or fang.
        Rd_Bestas_Weregoat.Drops["JuteRed"].DropChance = 50;
        Rd_Bestas_Weregoat.Drops["JuteRed"].DropOnePerPlayer = false;
        Rd_Bestas_Weregoat.Drops["JuteRed"].MultiplyDropByLevel = false;

        Rd_Bestas_Weregoat.Drops["Crystal"].Amount = new Range(1, 6);
        // Same Crystal values as the werewolf. Keep both in step if one changes.
        Rd_Bestas_Weregoat.Drops["Crystal"].DropChance = 50;
        Rd_Bestas_Weregoat.Drops["Crystal"].DropOnePerPlayer = false;
        Rd_Bestas_Weregoat.Drops["Crystal"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_Weregoat.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Weregoat.ConfigurationEnabled = true;
        // The weregoat interval is 2400 s, 2400 / 60 = 40 min, and groups are 2 to 3.
        Rd_Bestas_Weregoat.CanSpawn = true;
        Rd_Bestas_Weregoat.CanBeTamed = false;

        // ---------------------------------
        // Lion
        CreatureManager.Creature Rd_Bestas_Lion = new CreatureManager.Creature("rd_bestas", "RDB_lion", "assets")
        {
            // ENABLE
            SpawnChance = 35,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledModer,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Plains,
            SpecificSpawnTime = SpawnTime.Day,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1900,          // ~ first try to spawn a group at 32 min (60 second x 32), after unsucful tryes, it start to lower his chances.
            Maximum = 2
        };

        // Drops
        Rd_Bestas_Lion.Drops["GoblinTotem"].Amount = new Range(1, 1);
        // GoblinTotem drops on about half the kills, never more than one.
        Rd_Bestas_Lion.Drops["GoblinTotem"].DropChance = 50;
        Rd_Bestas_Lion.Drops["GoblinTotem"].DropOnePerPlayer = false;
        Rd_Bestas_Lion.Drops["GoblinTotem"].MultiplyDropByLevel = false;

        Rd_Bestas_Lion.Drops["BlackMetalScrap"].Amount = new Range(1, 5);
        // BlackMetalScrap 1 to 5 is guaranteed, an average of 3.
        Rd_Bestas_Lion.Drops["BlackMetalScrap"].DropChance = 100;
        Rd_Bestas_Lion.Drops["BlackMetalScrap"].DropOnePerPlayer = false;
        Rd_Bestas_Lion.Drops["BlackMetalScrap"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_Lion.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Lion.ConfigurationEnabled = true;
        // The lion is gated by KilledModer, Plains and daytime.
        Rd_Bestas_Lion.CanSpawn = true;
        Rd_Bestas_Lion.CanBeTamed = false;


        // ---------------------------------
        // graywolf
        CreatureManager.Creature Rd_Bestas_graywolf = new CreatureManager.Creature("rd_bestas", "RDB_graywolf", "assets")
        {
            // ENABLE
            SpawnChance = 35,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledModer,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Plains,
            SpecificSpawnTime = SpawnTime.Night,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1600,          // ~ first try to spawn a group at 27 min (60 second x 27), after unsucful tryes, it start to lower his chances.
            Maximum = 2
        };

        // Drops
        Rd_Bestas_graywolf.Drops["WolfMeat"].Amount = new Range(1, 3);
        // WolfMeat 1 to 3 on every kill.
        Rd_Bestas_graywolf.Drops["WolfMeat"].DropChance = 100;
        Rd_Bestas_graywolf.Drops["WolfMeat"].DropOnePerPlayer = false;
        Rd_Bestas_graywolf.Drops["WolfMeat"].MultiplyDropByLevel = false;

        Rd_Bestas_graywolf.Drops["WolfFang"].Amount = new Range(1, 1);
        // With Range(1, 1) and chance 50, about 0.5 fangs per kill on average.
        Rd_Bestas_graywolf.Drops["WolfFang"].DropChance = 50;
        Rd_Bestas_graywolf.Drops["WolfFang"].DropOnePerPlayer = false;
        Rd_Bestas_graywolf.Drops["WolfFang"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_graywolf.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_graywolf.ConfigurationEnabled = true;
        // Interval 1600 s, 1600 / 60 ≈ 26.7 min. The initializer's comment rounds this to 27.
        Rd_Bestas_graywolf.CanSpawn = true;
        Rd_Bestas_graywolf.CanBeTamed = false;


        // ---------------------------------
        // Smadrek
        CreatureManager.Creature Rd_Bestas_Smadrek = new CreatureManager.Creature("rd_bestas", "RDB_Smadrek", "assets")
        {
            // ENABLE
            SpawnChance = 20,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledYagluth,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Mistlands,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 3600,          // ~ first try to spawn a group at 60 min (60 second x 60), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Smadrek.Drops["Softtissue"].Amount = new Range(1, 5);
        // The key "Softtissue" is used exactly as written, 1 to 5 per kill.
        Rd_Bestas_Smadrek.Drops["Softtissue"].DropChance = 100;
        Rd_Bestas_Smadrek.Drops["Softtissue"].DropOnePerPlayer = false;
        Rd_Bestas_Smadrek.Drops["Softtissue"].MultiplyDropByLevel = false;

        Rd_Bestas_Smadrek.Drops["Coins"].Amount = new Range(1, 100);
        // Coins 1 to 100 average 50.5 per kill.
        Rd_Bestas_Smadrek.Drops["Coins"].DropChance = 100;
        Rd_Bestas_Smadrek.Drops["Coins"].DropOnePerPlayer = false;
        Rd_Bestas_Smadrek.Drops["Coins"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_Smadrek.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_Smadrek.ConfigurationEnabled = true;
        // This is the only creature gated by KilledYagluth outside the red treasure goblin. It
        // spawns in Mistlands with a 60 min check.
        Rd_Bestas_Smadrek.CanSpawn = true;
        Rd_Bestas_Smadrek.CanBeTamed = false;

        // ---------------------------------
        // white shark
        CreatureManager.Creature Rd_Bestas_white_shark = new CreatureManager.Creature("rd_bestas", "RDB_white_shark", "assets")
        {
            // ENABLE
            SpawnChance = 35,

            // REGION SPAWNS
            RequiredAltitude = new Range(-1000, -0.5f),   // min depth where it can spawn
            RequiredOceanDepth = new Range(10, 200),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledElder,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Ocean,
            SpecificSpawnTime = SpawnTime.Always,


            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 2),        // amount of creatues in the group
            CheckSpawnInterval = 1800,          // ~ first try to spawn a group at 30 min (60 second x 30), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_white_shark.Drops["SerpentScale"].Amount = new Range(1, 5);
        // The sea creatures use altitude -1000 to -0.5, which is always below sea level, together
        // with ocean depth 10 to 200. Both must hold, so they stay in deep water.
        Rd_Bestas_white_shark.Drops["SerpentScale"].DropChance = 100;
        Rd_Bestas_white_shark.Drops["SerpentScale"].DropOnePerPlayer = false;
        Rd_Bestas_white_shark.Drops["SerpentScale"].MultiplyDropByLevel = false;

        Rd_Bestas_white_shark.Drops["SerpentMeat"].Amount = new Range(1, 5);
        // SerpentMeat 1 to 5, matching the SerpentScale range.
        Rd_Bestas_white_shark.Drops["SerpentMeat"].DropChance = 100;
        Rd_Bestas_white_shark.Drops["SerpentMeat"].DropOnePerPlayer = false;
        Rd_Bestas_white_shark.Drops["SerpentMeat"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_white_shark.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_white_shark.ConfigurationEnabled = true;
        // The shark, turtle and whale are all gated by KilledElder in the Ocean biome.
        Rd_Bestas_white_shark.CanSpawn = true;
        Rd_Bestas_white_shark.CanBeTamed = false;


        // ---------------------------------
        // Turtle
        CreatureManager.Creature Rd_Bestas_turtle = new CreatureManager.Creature("rd_bestas", "RDB_turtle", "assets")
         {
             // ENABLE
             SpawnChance = 50,

             // REGION SPAWNS
             RequiredAltitude = new Range(-1000, -0.5f),   // min depth where it can spawn
             RequiredOceanDepth = new Range(10, 200),   // Min depth in ocean where it can spawn 
             ForestSpawn = Forest.Both,               // where it can spawn.
             RequiredWeather = Weather.None,          // weather requirement
             RequiredGlobalKey = GlobalKey.KilledElder,      // Biome boss defeat requirement to spawn

             // BIOMES AND CONDITIONS
             SpecificSpawnArea = SpawnArea.Everywhere,
             Biome = Heightmap.Biome.Ocean,
             SpecificSpawnTime = SpawnTime.Always,

             // SPAWN TIMER AND MAX AMOUNT OF SPAWN
             GroupSize = new Range(1, 2),        // amount of creatues in the group
             CheckSpawnInterval = 1600,          // ~ first try to spawn a group at 27 min (60 second x 27), after unsucful tryes, it start to lower his chances.
             Maximum = 2
         };

        // Drops
        Rd_Bestas_turtle.Drops["Chitin"].Amount = new Range(1, 10);
        // Chitin 1 to 10 is the turtle's only drop.
        Rd_Bestas_turtle.Drops["Chitin"].DropChance = 100;
        Rd_Bestas_turtle.Drops["Chitin"].DropOnePerPlayer = false;
        Rd_Bestas_turtle.Drops["Chitin"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_turtle.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_turtle.ConfigurationEnabled = true;
        // The turtle's interval is 1600 s, the same as the graywolf.
        Rd_Bestas_turtle.CanSpawn = true;
        Rd_Bestas_turtle.CanBeTamed = false;

        //----------------------------------
        // whale
        CreatureManager.Creature Rd_Bestas_whale = new CreatureManager.Creature("rd_bestas", "RDB_Whale", "assets")
        {
            // ENABLE
            SpawnChance = 50,

            // REGION SPAWNS
            RequiredAltitude = new Range(-1000, -0.5f),   // min depth where it can spawn
            RequiredOceanDepth = new Range(10, 200),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledElder,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Ocean,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 3),        // amount of creatues in the group
            CheckSpawnInterval = 7200,          // ~ first try to spawn a group at 120 min (60 second x 120), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_whale.Drops["SerpentScale"].Amount = new Range(1, 10);
        // SerpentScale here is 1 to 10, twice the shark's upper bound.
        Rd_Bestas_whale.Drops["SerpentScale"].DropChance = 100;
        Rd_Bestas_whale.Drops["SerpentScale"].DropOnePerPlayer = false;
        Rd_Bestas_whale.Drops["SerpentScale"].MultiplyDropByLevel = false;

        Rd_Bestas_whale.Drops["Chitin"].Amount = new Range(10, 25);
        // Chitin 10 to 25, an average of 17.5, the largest minimum of any sea drop.
        Rd_Bestas_whale.Drops["Chitin"].DropChance = 100;
        Rd_Bestas_whale.Drops["Chitin"].DropOnePerPlayer = false;
        Rd_Bestas_whale.Drops["Chitin"].MultiplyDropByLevel = false;

        Rd_Bestas_whale.Drops["SerpentMeat"].Amount = new Range(1, 10);
        // SerpentMeat 1 to 10.
        Rd_Bestas_whale.Drops["SerpentMeat"].DropChance = 100;
        Rd_Bestas_whale.Drops["SerpentMeat"].DropOnePerPlayer = false;
        Rd_Bestas_whale.Drops["SerpentMeat"].MultiplyDropByLevel = false;

        // ENABLE STARS
        Rd_Bestas_whale.CanHaveStars = true;

        // ENABLING CONFIG RULES
        Rd_Bestas_whale.ConfigurationEnabled = true;
        // 7200 s / 60 = 120 min, the longest interval, shared only with the treasure goblins.
        Rd_Bestas_whale.CanSpawn = true;
        Rd_Bestas_whale.CanBeTamed = false;


        // ---------------------------------
        // Goblin treasure
        CreatureManager.Creature Rd_Bestas_Goblin_Treasure = new CreatureManager.Creature("rd_bestas", "RDB_Goblin_Treasure", "assets")
        {
            // ENABLE
            SpawnChance = 2,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledEikthyr,      // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Meadows | Heightmap.Biome.Swamp | Heightmap.Biome.Mountain | Heightmap.Biome.BlackForest | Heightmap.Biome.Plains | Heightmap.Biome.AshLands | Heightmap.Biome.DeepNorth | Heightmap.Biome.Ocean | Heightmap.Biome.Mistlands,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 7200,          // ~ first try to spawn a group at 120 min (60 second x 120), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Goblin_Treasure.Drops["Coins"].Amount = new Range(1, 250);
        // Coins 1 to 250 average 125.5. This goblin needs only KilledEikthyr, the earliest key
        // used.
        Rd_Bestas_Goblin_Treasure.Drops["Coins"].DropChance = 100;
        Rd_Bestas_Goblin_Treasure.Drops["Coins"].DropOnePerPlayer = false;
        Rd_Bestas_Goblin_Treasure.Drops["Coins"].MultiplyDropByLevel = false;



        // ENABLE STARS
        Rd_Bestas_Goblin_Treasure.CanHaveStars = false;

        // ENABLING CONFIG RULES
        Rd_Bestas_Goblin_Treasure.ConfigurationEnabled = true;
        // Stars are off for the three treasure goblins only. Their biome mask ORs nine biomes, so
        // adding a biome means adding it to that OR.
        Rd_Bestas_Goblin_Treasure.CanSpawn = true;
        Rd_Bestas_Goblin_Treasure.CanBeTamed = false;

        //----------------------------------
        // Goblin treasure blue
        CreatureManager.Creature Rd_Bestas_Goblin_Treasure_blue = new CreatureManager.Creature("rd_bestas", "RDB_Goblin_Treasure_blue", "assets")
        {
            // ENABLE
            SpawnChance = 2,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledBonemass,   // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Meadows | Heightmap.Biome.Swamp | Heightmap.Biome.Mountain | Heightmap.Biome.BlackForest | Heightmap.Biome.Plains | Heightmap.Biome.AshLands | Heightmap.Biome.DeepNorth | Heightmap.Biome.Ocean | Heightmap.Biome.Mistlands,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 7200,          // ~ first try to spawn a group at 120 min (60 second x 120), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Goblin_Treasure_blue.Drops["Coins"].Amount = new Range(1, 500);
        // Coins 1 to 500 average 250.5, double the first goblin's range.
        Rd_Bestas_Goblin_Treasure_blue.Drops["Coins"].DropChance = 100;
        Rd_Bestas_Goblin_Treasure_blue.Drops["Coins"].DropOnePerPlayer = false;
        Rd_Bestas_Goblin_Treasure_blue.Drops["Coins"].MultiplyDropByLevel = false;


        // ENABLE STARS
        Rd_Bestas_Goblin_Treasure_blue.CanHaveStars = false;

        // ENABLING CONFIG RULES
        Rd_Bestas_Goblin_Treasure_blue.ConfigurationEnabled = true;
        // Identical to the first goblin except for the prefab name, KilledBonemass and the coin
        // range.
        Rd_Bestas_Goblin_Treasure_blue.CanSpawn = true;
        Rd_Bestas_Goblin_Treasure_blue.CanBeTamed = false;

        //----------------------------------
        // Goblin treasure red
        CreatureManager.Creature Rd_Bestas_Goblin_Treasure_red = new CreatureManager.Creature("rd_bestas", "RDB_Goblin_Treasure_red", "assets")
        {
            // ENABLE
            SpawnChance = 2,

            // REGION SPAWNS
            RequiredAltitude = new Range(1, 1000),   // min altitude where it can spawn
            RequiredOceanDepth = new Range(-1, 0),   // Min depth in ocean where it can spawn 
            ForestSpawn = Forest.Both,               // where it can spawn.
            RequiredWeather = Weather.None,          // weather requirement
            RequiredGlobalKey = GlobalKey.KilledYagluth,   // Biome boss defeat requirement to spawn

            // BIOMES AND CONDITIONS
            SpecificSpawnArea = SpawnArea.Everywhere,
            Biome = Heightmap.Biome.Meadows | Heightmap.Biome.Swamp | Heightmap.Biome.Mountain | Heightmap.Biome.BlackForest | Heightmap.Biome.Plains | Heightmap.Biome.AshLands | Heightmap.Biome.DeepNorth | Heightmap.Biome.Ocean | Heightmap.Biome.Mistlands,
            SpecificSpawnTime = SpawnTime.Always,

            // SPAWN TIMER AND MAX AMOUNT OF SPAWN
            GroupSize = new Range(1, 1),        // amount of creatues in the group
            CheckSpawnInterval = 7200,          // ~ first try to spawn a group at 120 min (60 second x 120), after unsucful tryes, it start to lower his chances.
            Maximum = 1
        };

        // Drops
        Rd_Bestas_Goblin_Treasure_red.Drops["Coins"].Amount = new Range(1, 1000);
        // Coins 1 to 1000 average 500.5, double the blue goblin's range.
        Rd_Bestas_Goblin_Treasure_red.Drops["Coins"].DropChance = 100;
        Rd_Bestas_Goblin_Treasure_red.Drops["Coins"].DropOnePerPlayer = false;
        Rd_Bestas_Goblin_Treasure_red.Drops["Coins"].MultiplyDropByLevel = false;



        // ENABLE STARS
        Rd_Bestas_Goblin_Treasure_red.CanHaveStars = false;

        // ENABLING CONFIG RULES
        Rd_Bestas_Goblin_Treasure_red.ConfigurationEnabled = true;
        // The red goblin needs KilledYagluth, the latest key in this file. Each goblin variant
        // raises the key and doubles the coin cap.
        Rd_Bestas_Goblin_Treasure_red.CanSpawn = true;
        Rd_Bestas_Goblin_Treasure_red.CanBeTamed = false;
    }
}
