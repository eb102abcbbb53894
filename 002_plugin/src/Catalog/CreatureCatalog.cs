/*
 * Defines the Bestiary's creatures as fixed data. Each CreatureDefinition names its prefab, text
 * key, the base prefab it is built from, its module, how it spawns and its drops. CreatureCatalog
 * builds all eighteen once, when the type is initialized: four written by hand, seven arsenal
 * skeletons generated from ArsenalTitles, then seven more appended. Find looks a creature up by
 * prefab. ArsenalSkeletons filters the seven generated skeletons back out of All.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalraRia.Bestiary.Catalog {
    public enum BestiaryModule {
        Crypt,
        Forest,
        Mountain,
        Sea,
        Skeletons,
        Kit,
        ArsenalCrafting,
        }

    /// <summary>How a creature comes into the world.</summary>
    public enum SpawnKind {
        MimicSwap,
        GreydwarfShare,
        ZoneEntry,
        SkeletonDraw,
        ChamberSpawner,
        Raised,
        WildShare,
        RegionClaim,
        SpawnerRoll,
        }

    /// <summary>One drop of a creature.</summary>
    public sealed class DropSpec {
        /// <summary>
        /// Omitted arguments give a chance of 1, LevelMultiplier on and DontScale off.
        /// ChanceSetting, when given, is a configuration id in the Section.Key form that
        /// SettingSpec.Id produces, as with the Headsman's axehead chance.
        /// </summary>
        public DropSpec(string item, int min, int max, float chance = 1f, bool levelMultiplier = true,
            bool dontScale = false, string chanceSetting = null) {
            Item = item;
            Min = min;
            Max = max;
            Chance = chance;
            LevelMultiplier = levelMultiplier;
            DontScale = dontScale;
            ChanceSetting = chanceSetting;
            }

        public string Item {
            get;
            }
        public int Min {
            get;
            }
        public int Max {
            get;
            }
        public float Chance {
            get;
            }
        public bool LevelMultiplier {
            get;
            }
        public bool DontScale {
            get;
            }
        public string ChanceSetting {
            get;
            }
        }

    /// <summary>One raised creature.</summary>
    public sealed class CreatureDefinition {
        /// <summary>
        /// Word may be null, as for ECP_HeadsmanSkeleton, in which case CompendiumCatalog uses a
        /// shared title. Omitted arguments give a scale of 1, no health setting, no boss, no chest
        /// loot and not worthless. HealthSetting, like ChanceSetting, uses the Section.Key id form.
        /// </summary>
        public CreatureDefinition(string prefab, string word, string basePrefab, BestiaryModule module,
            SpawnKind spawn, IReadOnlyList<DropSpec> drops, bool keepBaseDrops, float scale = 1f,
            string healthSetting = null, bool boss = false, bool dropsChestLoot = false, bool worthless = false) {
            Prefab = prefab;
            Word = word;
            BasePrefab = basePrefab;
            Module = module;
            Spawn = spawn;
            Drops = drops;
            KeepBaseDrops = keepBaseDrops;
            Scale = scale;
            HealthSetting = healthSetting;
            Boss = boss;
            DropsChestLoot = dropsChestLoot;
            Worthless = worthless;
            }

        public string Prefab {
            get;
            }
        public string Word {
            get;
            }
        public string BasePrefab {
            get;
            }
        public BestiaryModule Module {
            get;
            }
        public SpawnKind Spawn {
            get;
            }
        public IReadOnlyList<DropSpec> Drops {
            get;
            }
        public bool KeepBaseDrops {
            get;
            }
        public float Scale {
            get;
            }
        public string HealthSetting {
            get;
            }
        public bool Boss {
            get;
            }
        public bool DropsChestLoot {
            get;
            }
        public bool Worthless {
            get;
            }
        }

    /// <summary>The Bestiary's creatures.</summary>
    public static class CreatureCatalog {
        /// <summary>
        /// Base prefab shared by the mimic, the seven arsenal skeletons, the crossbowman and the
        /// Headsman.
        /// </summary>
        const string Skeleton = "Skeleton";

        /// <summary>
        /// Builds a new drop object on every call: one ECP_Spine at a 0.1 chance, with
        /// LevelMultiplier off.
        /// </summary>
        static DropSpec Spine() => new DropSpec("ECP_Spine", 1, 1, 0.1f, false);

        /// <summary>
        /// Linear search over All; returns null for an unknown prefab.
        /// </summary>
        public static CreatureDefinition Find(string prefab) => All.FirstOrDefault(c => c.Prefab == prefab);

        /// <summary>
        /// The order of this list becomes the order of All, and CompendiumCatalog lays out its
        /// creature pages in that same order.
        /// </summary>
        static CreatureDefinition[] Build() {
            var list = new List<CreatureDefinition> {
                new CreatureDefinition("ECP_CryptMimic", "enemy_ecp_cryptmimic", Skeleton, BestiaryModule.Crypt, SpawnKind.MimicSwap, System.Array.Empty<DropSpec>(), false, dropsChestLoot: true),
                new CreatureDefinition("ECP_GreydwarfSlinger", "enemy_ecp_greydwarfslinger", "Greydwarf", BestiaryModule.Forest, SpawnKind.GreydwarfShare,
                    new[] { new DropSpec("Stone", 2, 4) }, true),
                new CreatureDefinition("ECP_RimeGiant", "enemy_ecp_rimegiant", "Troll", BestiaryModule.Mountain, SpawnKind.ZoneEntry,
                    new[] { new DropSpec("Crystal", 4, 8), new DropSpec("FreezeGland", 3, 6), new DropSpec("SilverOre", 3, 6) }, false,
                    1.4f, "4 - Rime Giant.Health"),
                new CreatureDefinition("ECP_Kraken", "enemy_ecp_kraken", "Serpent", BestiaryModule.Sea, SpawnKind.ZoneEntry,
                    new[] { new DropSpec("Chitin", 20, 30), new DropSpec("ECP_KrakenMeat", 5, 8), new DropSpec("Coins", 150, 300), new DropSpec("ECP_KrakenBeak", 1, 2, 1f, false, true) }, false,
                    1f, "5 - Kraken.Health", true),
                };
            // Arsenal skeletons occasionally drop a spine; the crossbowman adds bolts half the time.
            foreach (var (code, _) in ArsenalTitles)
                list.Add(new CreatureDefinition("ECP_Skeleton" + code, "enemy_ecp_skeleton" + code.ToLowerInvariant(), Skeleton, BestiaryModule.Skeletons, SpawnKind.SkeletonDraw, new[] { Spine() }, true));
            // Added outside the loop because Crossbowman is not an ArsenalTitles code, which also
            // keeps it out of ArsenalSkeletons.
            list.Add(new CreatureDefinition("ECP_SkeletonCrossbowman", "enemy_ecp_skeletoncrossbowman", Skeleton, BestiaryModule.Skeletons, SpawnKind.SkeletonDraw,
                new[] { Spine(), new DropSpec("ECP_BoltBoneBlunt", 1, 3, 0.5f) }, true));
            // The only creature with a ChanceSetting: its 0.5 axehead chance is tied to a
            // configuration entry. All three of its drops have LevelMultiplier off, and it is
            // scaled to 1.25.
            list.Add(new CreatureDefinition("ECP_Headsman", "enemy_ecp_headsman", Skeleton, BestiaryModule.Crypt, SpawnKind.ChamberSpawner,
                new[] { new DropSpec("Coins", 20, 40, 1f, false), new DropSpec("BoneFragments", 4, 8, 1f, false), new DropSpec("ECP_ExecutionerAxehead", 1, 1, 0.5f, false, false, "25 - Crypt Executioner.Axehead Chance") }, false,
                1.25f, "25 - Crypt Executioner.Health"));
            // The raised skeleton has no Word and no drops, and is the only creature flagged
            // worthless.
            list.Add(new CreatureDefinition("ECP_HeadsmanSkeleton", null, "Skeleton_NoArcher", BestiaryModule.Crypt, SpawnKind.Raised, System.Array.Empty<DropSpec>(), false, worthless: true));
            // The first three MW_ creatures list no drops of their own and keep their base drops.
            // MW_MarrowLantern instead sets KeepBaseDrops to false and supplies its own list.
            list.Add(new CreatureDefinition("MW_BogHook", "enemy_mw_boghook", "Draugr", BestiaryModule.Kit, SpawnKind.WildShare, System.Array.Empty<DropSpec>(), true));
            list.Add(new CreatureDefinition("MW_FulingJavelineer", "enemy_mw_fulingjavelineer", "Goblin", BestiaryModule.Kit, SpawnKind.WildShare, System.Array.Empty<DropSpec>(), true));
            list.Add(new CreatureDefinition("MW_SlagCharred", "enemy_mw_slagcharred", "Charred_Melee", BestiaryModule.Kit, SpawnKind.RegionClaim, System.Array.Empty<DropSpec>(), true, healthSetting: "43 - Slag Charred.Health"));
            list.Add(new CreatureDefinition("MW_MarrowLantern", "enemy_mw_marrowlantern", "Skeleton_DeepNorth", BestiaryModule.Kit, SpawnKind.SpawnerRoll,
                new[] { new DropSpec("FreezeGland", 1, 1, 1f, false, true), new DropSpec("Coins", 8, 20) }, false));
            return list.ToArray();
            }

        /// <summary>The seven skeleton titles, so the bone weapons can reuse the same icons and words.</summary>
        public static readonly IReadOnlyList<(string Code, string Word)> ArsenalTitles = new (string, string)[] {
            ("Cutthroat", "Dagger"), ("Swordsman", "Sword"), ("Axeman", "Axe"), ("Bonebreaker", "Mace"),
            ("Spearman", "Spear"), ("Halberdier", "Atgeir"), ("Bowman", "Bow"),
            };

        /// <summary>
        /// Build reads ArsenalTitles, which is declared above this line and so is set first. Moving
        /// All above ArsenalTitles would make that loop read null.
        /// </summary>
        public static IReadOnlyList<CreatureDefinition> All { get; } = Build();

        /// <summary>
        /// Matches the exact ECP_Skeleton plus code prefabs, so the crossbowman is excluded. The
        /// result keeps All's order, which is ArsenalTitles' order.
        /// </summary>
        public static IReadOnlyList<CreatureDefinition> ArsenalSkeletons { get; } = All
            .Where(c => ArsenalTitles.Any(t => c.Prefab == "ECP_Skeleton" + t.Code)).ToArray();
        }
    }
