/*
 * Defines the Bestiary's items as fixed data, held in ItemCatalog.All and built once when the type
 * is initialized. Build first turns the Weapons table into seven bone weapons. Each clones a base
 * item and gets a level 2 workbench recipe and the 0.85 damage factor. Build then appends the
 * material, ammo, crossbow, greataxe, Kraken food and shield rows. Costs use the
 * Item:amount:perLevel text that RecipeText.Parse reads, or name a configuration entry instead.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalraRia.Bestiary.Catalog {
    public enum ItemKind {
        Weapon,
        Material,
        Ammo,
        Food,
        Shield,
        }

    /// <summary>
    /// Items that are not food carry default(FoodStats), with all four values zero.
    /// </summary>
    public readonly struct FoodStats {
        public FoodStats(float health, float stamina, float regen, float burnTime) {
            Health = health;
            Stamina = stamina;
            Regen = regen;
            BurnTime = burnTime;
            }

        public float Health {
            get;
            }
        public float Stamina {
            get;
            }
        public float Regen {
            get;
            }
        public float BurnTime {
            get;
            }

        /// <summary>
        /// The cooked Kraken meat prints as 80/28/4/1800s.
        /// </summary>
        public override string ToString() => $"{Health}/{Stamina}/{Regen}/{BurnTime}s";
        }

    /// <summary>Recipe and station of a craftable item, each optionally restated by a configuration entry.</summary>
    public sealed class RecipeSpec {
        /// <summary>
        /// Each Setting argument is an id in SettingSpec.Id's Section.Key form, or null where
        /// nothing is named. Cost is null for the crossbow, its bolts and the greataxe.
        /// </summary>
        public RecipeSpec(string station, int level, int amount, string cost,
            string costSetting = null, string levelSetting = null, string amountSetting = null, string enabledSetting = null) {
            Station = station;
            Level = level;
            Amount = amount;
            Cost = cost;
            CostSetting = costSetting;
            LevelSetting = levelSetting;
            AmountSetting = amountSetting;
            EnabledSetting = enabledSetting;
            }

        public string Station {
            get;
            }
        public int Level {
            get;
            }
        public int Amount {
            get;
            }
        public string Cost {
            get;
            }
        public string CostSetting {
            get;
            }
        public string LevelSetting {
            get;
            }
        public string AmountSetting {
            get;
            }
        public string EnabledSetting {
            get;
            }
        }

    /// <summary>One Bestiary item.</summary>
    public sealed class ItemDefinition {
        /// <summary>
        /// DamageFactor is below 1 only for the cloned bone weapons. Recipe is null for the
        /// drop-only items: the spine, the axehead and the Kraken parts. Food stays at its default
        /// for everything but the cooked meat.
        /// </summary>
        public ItemDefinition(string prefab, string word, string baseItem, ItemKind kind, BestiaryModule module,
            float damageFactor = 1f, RecipeSpec recipe = null, FoodStats food = default) {
            Prefab = prefab;
            Word = word;
            BaseItem = baseItem;
            Kind = kind;
            Module = module;
            DamageFactor = damageFactor;
            Recipe = recipe;
            Food = food;
            }

        public string Prefab {
            get;
            }
        public string Word {
            get;
            }
        public string BaseItem {
            get;
            }
        public ItemKind Kind {
            get;
            }
        public BestiaryModule Module {
            get;
            }
        public float DamageFactor {
            get;
            }
        public RecipeSpec Recipe {
            get;
            }
        public FoodStats Food {
            get;
            }
        }

    /// <summary>The Bestiary's items, the cloned bone weapons first, in the order of the skeleton titles.</summary>
    public static class ItemCatalog {
        public const float BoneDamageFactor = 0.85f;
        /// <summary>
        /// Shared by the seven cloned weapons, the bone arrows, the crossbow and its bolts. The
        /// greataxe and the Kraken shield use level 3 instead.
        /// </summary>
        public const int BoneWeaponLevel = 2;

        /// <summary>
        /// Linear search over All; returns null for an unknown prefab.
        /// </summary>
        public static ItemDefinition Find(string prefab) => All.FirstOrDefault(i => i.Prefab == prefab);

        /// <summary>
        /// Declared above All, so it is set before Build runs. Code becomes the prefab suffix and
        /// the text key, and Base is the item cloned. "ECP_Spine:1, BoneFragments:10:5" parses to
        /// one spine with PerLevel 0 and ten fragments with PerLevel 5. The codes follow
        /// ArsenalTitles' Word column, Dagger through Bow.
        /// </summary>
        static readonly (string Code, string Base, string Cost)[] Weapons = {
            ("Dagger", "KnifeCopper", "BoneFragments:8:4"),
            ("Sword", "SwordBronze", "ECP_Spine:1, BoneFragments:10:5"),
            ("Axe", "AxeBronze", "ECP_Spine:1, BoneFragments:10:5"),
            ("Mace", "MaceBronze", "ECP_Spine:1, BoneFragments:12:6"),
            ("Spear", "SpearBronze", "ECP_Spine:1, BoneFragments:10:5"),
            ("Atgeir", "AtgeirBronze", "ECP_Spine:2, BoneFragments:16:8"),
            ("Bow", "BowFineWood", "ECP_Spine:1, BoneFragments:12:6"),
            };

        static ItemDefinition[] Build() {
            // Dagger, for example, gives ECP_BoneDagger with the key item_ecp_bonedagger, cloned
            // from KnifeCopper, at one item per craft.
            var list = Weapons.Select(w => new ItemDefinition("ECP_Bone" + w.Code,
                "item_ecp_bone" + w.Code.ToLowerInvariant(), w.Base, ItemKind.Weapon, BestiaryModule.ArsenalCrafting, BoneDamageFactor,
                new RecipeSpec("piece_workbench", BoneWeaponLevel, 1, w.Cost))).ToList();
            list.Add(new ItemDefinition("ECP_Spine", "item_ecp_spine", "BoneFragments", ItemKind.Material, BestiaryModule.Skeletons));
            // Twenty arrows per craft for eight bone fragments, with no per-level increase.
            list.Add(new ItemDefinition("ECP_ArrowBone", "item_ecp_arrowbone", "ArrowWood", ItemKind.Ammo, BestiaryModule.ArsenalCrafting,
                1f, new RecipeSpec("piece_workbench", BoneWeaponLevel, 20, "BoneFragments:8")));
            // No fixed cost here. The recipe, workbench level and craftability are named by 7 -
            // Bone Crossbow settings, and the bolts below reuse the same level and craftability
            // entries.
            list.Add(new ItemDefinition("ECP_BoneCrossbow", "item_ecp_bonecrossbow", "CrossbowArbalest", ItemKind.Weapon, BestiaryModule.ArsenalCrafting,
                1f, new RecipeSpec("piece_workbench", BoneWeaponLevel, 1, null, "7 - Bone Crossbow.Recipe", "7 - Bone Crossbow.Workbench Level", null, "7 - Bone Crossbow.Craftable")));
            list.Add(new ItemDefinition("ECP_BoltBoneBlunt", "item_ecp_boltboneblunt", "BoltBone", ItemKind.Ammo, BestiaryModule.ArsenalCrafting,
                1f, new RecipeSpec("piece_workbench", BoneWeaponLevel, 20, null, "7 - Bone Crossbow.Bolt Recipe", "7 - Bone Crossbow.Workbench Level", "7 - Bone Crossbow.Bolts Per Craft", "7 - Bone Crossbow.Craftable")));
            // Workbench level 3. Neither Cost nor CostSetting is given, so this row carries no
            // materials.
            list.Add(new ItemDefinition("ECP_ExecutionerGreataxe", "item_ecp_executionergreataxe", "Battleaxe", ItemKind.Weapon, BestiaryModule.ArsenalCrafting,
                1f, new RecipeSpec("piece_workbench", 3, 1, null, null, "26 - Executioner Greataxe.Workbench Level", null, "26 - Executioner Greataxe.Recipe")));
            list.Add(new ItemDefinition("ECP_ExecutionerAxehead", "item_ecp_executioneraxehead", "BoneFragments", ItemKind.Material, BestiaryModule.Crypt));
            list.Add(new ItemDefinition("ECP_KrakenBeak", "item_ecp_krakenbeak", "SerpentScale", ItemKind.Material, BestiaryModule.Sea));
            list.Add(new ItemDefinition("ECP_KrakenMeat", "item_ecp_krakenmeat", "SerpentMeat", ItemKind.Material, BestiaryModule.Sea));
            list.Add(new ItemDefinition("ECP_KrakenMeatCooked", "item_ecp_krakenmeatcooked", "SerpentMeatCooked", ItemKind.Food, BestiaryModule.Sea,
                1f, null, new FoodStats(80f, 28f, 4f, 1800f)));
            // Forge level 3; its recipe needs one ECP_KrakenBeak, which among the catalog's
            // creatures only the Kraken drops.
            list.Add(new ItemDefinition("ECP_ShieldKraken", "item_ecp_shieldkraken", "ShieldSilver", ItemKind.Shield, BestiaryModule.Sea, 1f,
                new RecipeSpec("forge", 3, 1, "FineWood:10:10, Silver:5:3, ECP_KrakenBeak:1")));
            return list.ToArray();
            }

        /// <summary>
        /// Must stay below Weapons and above BoneWeapons, because static initializers run in
        /// declaration order.
        /// </summary>
        public static IReadOnlyList<ItemDefinition> All { get; } = Build();

        /// <summary>
        /// The prefix and Weapon-kind tests leave out the spine, the arrows and the bolts, and the
        /// crossbow is excluded by name. That leaves exactly the seven Weapons rows, in their table
        /// order.
        /// </summary>
        public static IReadOnlyList<ItemDefinition> BoneWeapons { get; } = All.Where(i => i.Prefab.StartsWith("ECP_Bone")
            && i.Kind == ItemKind.Weapon && i.Prefab != "ECP_BoneCrossbow").ToArray();
        }
    }
