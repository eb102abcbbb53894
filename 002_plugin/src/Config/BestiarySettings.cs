/*
 * Declares every Bestiary configuration entry as a SettingSpec, grouped under numbered section
 * names, and indexes them for lookup. Build creates the entries in a fixed order through the S
 * helper, and through ArsenalRow for the repeated arsenal switches. The result is stored once in
 * All, and ById is then built from All, keyed by each spec's Id. Find and ArsenalSwitch read only
 * ById, so both rely on the static initializers running in the order All, then ById. An entry is
 * server authoritative unless it passes the local scope explicitly.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalraRia.Bestiary.Config
{
    /// <summary>
    /// Holds no state beyond All and ById, which are both filled once during type initialization,
    /// before any member can read them.
    /// </summary>
    public static class BestiarySettings
    {
        /// <summary>
        /// Section names are also the first part of setting ids: ArsenalSwitch builds its lookup
        /// string by joining Arsenal with a key. Changing the text of a section constant, including
        /// its number, therefore changes every lookup string built from it.
        /// </summary>
        public const string General = "1 - General";
        /// <summary>
        /// The Crypt Mimic section mixes a bool switch, a float percent, a comma-separated string
        /// of chest prefab names and three floats with ranges, all server authoritative.
        /// </summary>
        public const string Mimic = "2 - Crypt Mimic";
        /// <summary>
        /// The Greydwarf Slinger section's Biomes entry holds a BiomeMask value rather than a
        /// string, so that setting's default is boxed as that enum type.
        /// </summary>
        public const string Slinger = "3 - Greydwarf Slinger";
        /// <summary>
        /// The Rime Giant section is the longest regional-spawn section; its Plates entry is an int
        /// (default 8, range 0 to 8) while its damage and timing entries are floats.
        /// </summary>
        public const string RimeGiant = "4 - Rime Giant";
        /// <summary>
        /// The Kraken section stores a paired gap range (Attack Gap Min 2.5 and Attack Gap Max 4),
        /// each with its own range of 0.5 to 30 seconds.
        /// </summary>
        public const string Kraken = "5 - Kraken";
        /// <summary>
        /// Section 6 holds only the crossbowman's shot numbers. Its spawn switch is the "Skeleton
        /// Crossbowman" key in the Arsenal section.
        /// </summary>
        public const string Crossbowman = "6 - Skeleton Crossbowman";
        /// <summary>
        /// This section is separate from Crossbowman: it covers the craftable weapon and its bolts.
        /// Its two recipe entries are plain strings whose item:amount format is described in their
        /// descriptions; this class does not parse them.
        /// </summary>
        public const string BoneCrossbow = "7 - Bone Crossbow";
        /// <summary>
        /// The Arsenal section is used by ArsenalRow when creating keys and by ArsenalSwitch when
        /// looking them up. Both add the same "Skeleton " prefix, so the two must stay in step.
        /// </summary>
        public const string Arsenal = "8 - Skeleton Arsenal";

        /// <summary>
        /// The section numbers are not consecutive: they jump from 8 to 25 and later skip 27, 29
        /// and 31 to 40. The numbers are part of the strings and so of every id in the section.
        /// </summary>
        public const string Executioner = "25 - Crypt Executioner";
        public const string Greataxe = "26 - Executioner Greataxe";
        /// <summary>
        /// The Bone Ballista section has a single entry, its Enabled switch.
        /// </summary>
        public const string Ballista = "28 - Bone Ballista";
        /// <summary>
        /// Texture Cache Limit in the Workshop section is one of only two entries that pass the
        /// local scope. The Data Folder default is a relative path with forward slashes.
        /// </summary>
        public const string Workshop = "30 - Workshop";
        /// <summary>
        /// The Bog Hook, Fuling Javelineer, Slag Charred and Marrow Lantern sections each begin
        /// with an Enabled switch. They then give a percent (Share, Regions or Places) that limits
        /// where the variant can appear.
        /// </summary>
        public const string BogHook = "41 - Bog Hook";
        public const string Javelineer = "42 - Fuling Javelineer";
        /// <summary>
        /// The Slag Charred section follows the Rime Giant layout: a seed-fixed percent of regions,
        /// a per-roll Chance, an Interval of 60 to 86400 seconds and a Biomes mask. It then has
        /// Health, Plates, Armored Damage and Fire Per Plate. Its Plates is capped at 3, against
        /// the Rime Giant's 8.
        /// </summary>
        public const string SlagCharred = "43 - Slag Charred";
        /// <summary>
        /// In the Marrow Lantern section, Reveal is an int (12) with a range of 0 to 60, while
        /// Places and Chance are float percents.
        /// </summary>
        public const string MarrowLantern = "44 - Marrow Lantern";

        /// <summary>
        /// L and SA are short aliases used only inside this class to keep the table compact. Only
        /// two entries pass L: Compendium Pages and Texture Cache Limit. All others, including
        /// every ArsenalRow switch, get SA through S's default.
        /// </summary>
        private const SettingScope L = SettingScope.Local;
        /// <summary>
        /// SA is the default for S's scope parameter, so an entry that omits the scope is server
        /// authoritative.
        /// </summary>
        private const SettingScope SA = SettingScope.ServerAuthoritative;

        /// <summary>
        /// Looks up a spec by its exact Id and returns null when no entry has that Id, so callers
        /// must check the result. The dictionary uses default string equality, which is ordinal and
        /// case-sensitive: case and spacing must match exactly.
        /// </summary>
        public static SettingSpec Find(string id)
        {
            // TryGetValue throws ArgumentNullException for a null id, so a null argument is not
            // treated as "not found".
            return ById.TryGetValue(id, out var spec) ? spec : null;
        }

        /// <summary>
        /// Returns the per-skeleton arsenal switch for a title. The titles that resolve are the
        /// seven passed to ArsenalRow, plus "Crossbowman", whose key "Skeleton Crossbowman" is
        /// written out directly in Build. The section's "Enabled" master switch cannot be reached
        /// this way because it lacks the "Skeleton " prefix; use Find for it.
        /// </summary>
        public static SettingSpec ArsenalSwitch(string title)
        {
            // Builds the lookup string from the section, a dot, "Skeleton " and the title. For
            // example, "Cutthroat" gives "8 - Skeleton Arsenal.Skeleton Cutthroat". The spec is
            // found only if that string equals its Id. Unlike Find, this uses the indexer, so an
            // unknown title throws KeyNotFoundException instead of returning null.
            return ById[Arsenal + ".Skeleton " + title];
        }

        /// <summary>
        /// Arguments come in this order: section, key, value, description, then the optional min,
        /// max and scope. Because scope is last, an entry with no range that needs L must pass
        /// null, null first, as Compendium Pages does. The value parameter is object, so each
        /// literal is boxed with the type it is written as: 15f is a float, 8 is an int, true is a
        /// bool. Writing 8f instead of 8 changes the type SettingSpec receives. The min and max
        /// parameters are double?, so int and float bounds widen to double, and null means no range
        /// was given.
        /// </summary>
        private static SettingSpec S(string section, string key, object value,
            string description, double? min = null, double? max = null,
            SettingScope scope = SA)
        {
            // S keeps scope last so it can have a default, but SettingSpec's constructor takes it
            // third, after the key. The argument order is therefore rearranged here, not passed
            // straight through.
            return new SettingSpec(section, key, scope, value, description, min, max);
        }

        /// <summary>
        /// Returns a new array on each call; it is called once, by All's initializer, and the array
        /// order becomes All's order. Keys such as "Enabled", "Chance", "Health", "Interval" and
        /// "Biomes" repeat across sections and are told apart only by their section. Any two specs
        /// that end up with the same Id make the ById index fail to build.
        /// </summary>
        private static SettingSpec[] Build()
        {
            // The descriptions are made only of string literals joined with +, so the compiler
            // folds each one into a single constant. Settings with no numeric range (bools,
            // strings, BiomeMask values) omit min and max, leaving both null. For example, Kraken
            // Chance is 0.3 within 0 to 100, and Avalanche Length may be 0 within 0 to 60.
            return new SettingSpec[]
            {
                // 1 - General
                S(General, "Enabled", true,
                    "Turns all of Bestiary on or off. Off: no Bestiary " +
                    "creature spawns and no recipe is offered; creatures " +
                    "and items already in the world stay."),
                S(General, "Compendium Pages", true,
                    "Shows the Compendium pages for Bestiary's creatures " +
                    "and items (where found, what it does, how to fight it).",
                    null, null, L),
                S(General, "Workshop Enabled", true,
                    "The creature workshop: clone and edit creatures, " +
                    "attacks, AI, factions, projectiles and textures from " +
                    "the workshop files."),

                // 2 - Crypt Mimic
                S(Mimic, "Enabled", true,
                    "Crypt mimics. When a crypt first fills its chests, each " +
                    "listed chest may be a mimic instead: it looks exactly " +
                    "like the chest until someone opens it (it bites whoever " +
                    "does) or hits it. Off: no new mimics; ones already in " +
                    "the world stay."),
                S(Mimic, "Chance", 15f,
                    "Percent of the listed chests that are mimics. Only crypts " +
                    "generated after this is on get them.", 0, 100),
                S(Mimic, "Chests", "TreasureChest_forestcrypt, " +
                    "TreasureChest_sunkencrypt",
                    "The chest prefabs that may be mimics, separated by " +
                    "commas. Hildir's crypt chest (her quest key) and " +
                    "TreasureChest_fCrypt (it also stands in fortresses and " +
                    "troll caves) are left out on purpose."),
                S(Mimic, "Bite Cooldown", 3f,
                    "Seconds after a lunge before it can bite again; " +
                    "meanwhile it hops after you.", 0.5, 60),
                S(Mimic, "Bite Damage", 20f,
                    "Slash damage of its bite (the lunge and the ambush), " +
                    "before stars (the crypt skeleton's sword: 25).", 0, 1000),
                S(Mimic, "Run Speed", 5f,
                    "How fast it bounds after you (the crypt skeleton runs " +
                    "at 4); it wanders at half this.", 0.5, 10),

                // 3 - Greydwarf Slinger
                S(Slinger, "Enabled", true,
                    "Greydwarf slingers: a greydwarf with a slingshot that " +
                    "stands and shoots stones like a skeleton archer, at any " +
                    "range, and never melees. Off: no new slingers; ones " +
                    "already in the world stay."),
                S(Slinger, "Share", 10f,
                    "Percent of the greydwarfs spawning in the biomes below " +
                    "that come as slingers instead.", 0, 100),
                S(Slinger, "Nests", true,
                    "Greydwarf nests spawn them too, not only the wild."),
                S(Slinger, "Biomes", BiomeMask.BlackForest,
                    "Where greydwarfs can come as slingers. Several biomes " +
                    "are separated by commas, like BlackForest, Meadows."),
                S(Slinger, "Shot Interval", 3.5f,
                    "Seconds between its shots at the least.", 0.5, 60),
                S(Slinger, "Stone Damage", 12f,
                    "Blunt damage of a stone, before stars (a greydwarf's " +
                    "thrown rock: 10).", 0, 500),
                S(Slinger, "Stone Speed", 16f,
                    "Meters a second the stone flies (a greydwarf's thrown " +
                    "rock: 12); it arcs onto its target.", 5, 60),
                S(Slinger, "Range", 22f,
                    "Distance in meters at which a Greydwarf Slinger starts " +
                    "throwing stones at a target.", 6, 60),

                // 4 - Rime Giant
                S(RimeGiant, "Enabled", true,
                    "Rime giants: a very rare giant of the Mountains, a troll " +
                    "crusted in plates of ice that sleeps by day like a snowy " +
                    "outcrop. At most one per mountain, ever. Off: no new " +
                    "giants; ones already in the world stay."),
                S(RimeGiant, "Mountains", 60f,
                    "Percent of mountains that hold a giant, fixed by the " +
                    "world seed. Snowy hilltops under about 150 m across " +
                    "don't count. Once a mountain's giant has come it never " +
                    "gets another, even after it dies.", 0, 100),
                S(RimeGiant, "Chance", 25f,
                    "Percent per zone roll, while someone roams a mountain " +
                    "whose giant has not come yet.", 0, 100),
                S(RimeGiant, "Interval", 3600f,
                    "Seconds between a zone's rolls.", 60, 86400),
                S(RimeGiant, "Biomes", BiomeMask.Mountain,
                    "The biomes whose regions count as mountains. Several " +
                    "are separated by commas."),
                S(RimeGiant, "Health", 1500f,
                    "Its health before stars (a Troll: 600).", 1, 100000),
                S(RimeGiant, "Plates", 8,
                    "Plates of ice it wears, 0 to 8.", 0, 8),
                S(RimeGiant, "Armored Damage", 15f,
                    "Percent of a physical hit that gets through with every " +
                    "plate on; each plate lost lets an equal part more through.", 0, 100),
                S(RimeGiant, "Shatter At", 40f,
                    "Percent of its health at which the plates left all break " +
                    "off.", 0, 100),
                S(RimeGiant, "Fire Per Plate", 30f,
                    "Fire damage that breaks one plate (a fire arrow against " +
                    "its weakness: about 33).", 1, 1000),
                S(RimeGiant, "Regrow Delay", 12f,
                    "Seconds unhurt, out of the fight, before the plates grow " +
                    "back.", 0, 600),
                S(RimeGiant, "Regrow Interval", 5f,
                    "Seconds per plate as they grow back.", 0.5, 600),
                S(RimeGiant, "Sweep Damage", 75f,
                    "Blunt damage of its fist, with heavy knockback (a troll's " +
                    "punch: 60).", 0, 1000),
                S(RimeGiant, "Slam Damage", 60f,
                    "Blunt damage where its fists land in the slam.", 0, 1000),
                S(RimeGiant, "Avalanche Damage", 45f,
                    "Blunt damage, plus half as much frost, where the slam's " +
                    "wave rolls over you.", 0, 1000),
                S(RimeGiant, "Avalanche Length", 24f,
                    "Meters the wave rolls on flat ground; far further " +
                    "downhill, a few meters uphill. 0 turns the avalanche off.", 0, 60),
                S(RimeGiant, "Boulder Damage", 40f,
                    "Frost damage of its ice boulder in the burst where it " +
                    "lands, plus half as much blunt.", 0, 1000),

                // 5 - Kraken
                S(Kraken, "Enabled", true,
                    "Krakens: a boss of the deep ocean that hunts ships. " +
                    "Outrun it under sail, or it grabs the ship from below " +
                    "and attacks with six tentacles and then its head. Off: " +
                    "no new krakens; one already in the world stays."),
                S(Kraken, "Chance", 0.3f,
                    "Percent per zone roll while a ship with a crew crosses " +
                    "deep ocean. At 0.3 a crew sailing the open sea meets one " +
                    "about every hour or two.", 0, 100),
                S(Kraken, "Interval", 3600f,
                    "Seconds between a zone's rolls.", 60, 86400),
                S(Kraken, "Min Depth", 25f,
                    "Meters of water it needs: it only spawns over water this " +
                    "deep and never follows a ship into shallower water.", 6, 200),
                S(Kraken, "Health", 3000f,
                    "Its health (Bonemass: 5000, a serpent: 400). The game " +
                    "adds 30% for every other player within 100 m, as for any " +
                    "creature.", 1, 1000000),
                S(Kraken, "Swim Speed", 3.5f,
                    "Meters a second as it chases. Rowing (about 2) never " +
                    "escapes it; a longship or karve under sail with a fair " +
                    "wind does.", 0.5, 20),
                S(Kraken, "Hunt Range", 90f,
                    "Meters at which it notices a ship. It gives up once the " +
                    "ship is further than this.", 20, 300),
                S(Kraken, "Attack Gap Min", 2.5f,
                    "Seconds from one attack to the next at the least. It " +
                    "attacks one thing at a time: a slam, a bite, ink or a smash.", 0.5, 30),
                S(Kraken, "Attack Gap Max", 4f,
                    "Seconds from one attack to the next at the most; each gap is " +
                    "a random time between the two.", 0.5, 30),
                S(Kraken, "Gap Factor Solo", 1.1f,
                    "The gap between attacks is this many times longer with one " +
                    "player aboard (three or more: the gap as set).", 0.5, 5),
                S(Kraken, "Gap Factor Pair", 1.2f,
                    "The gap between attacks is this many times longer with two " +
                    "players aboard.", 0.5, 5),
                S(Kraken, "Tentacle Gap Factor", 0.7f,
                    "Under the ship the slams come quicker: the gap between " +
                    "them is this many times the attack gap.", 0.2, 3),
                S(Kraken, "Phase Attacks", 6,
                    "Attacks in each phase: this many tentacle slams under the " +
                    "ship, then this many from the head beside it, and round again.", 1, 30),
                S(Kraken, "Slam Damage", 60f,
                    "Blunt damage of a tentacle slamming across the deck.", 0, 1000),
                S(Kraken, "Ship Damage", 40f,
                    "Damage to the ship each time a tentacle smashes it in the " +
                    "head phase (a longship has 1000 health, a karve 500).", 0, 10000),
                S(Kraken, "Ship Hit Interval", 10f,
                    "Seconds between tentacle smashes on the ship while the head " +
                    "is up; a smash takes the next attack's turn.", 2, 120),
                S(Kraken, "Bite Damage", 80f,
                    "Pierce damage of its beak, at players near the rail.", 0, 1000),
                S(Kraken, "Ink Damage", 15f,
                    "Blunt damage of the ink it spits.", 0, 1000),
                S(Kraken, "Ink Blind", 1.5f,
                    "Seconds the ink covers the screen of a player it hits " +
                    "(dodge or block it and it doesn't), before it fades.", 0, 10),
                S(Kraken, "Ink Interval", 6f,
                    "Seconds between its ink spits at the least.", 1, 60),
                S(Kraken, "Shield Parry Damage", 60f,
                    "Pierce damage a creature takes when you parry its blow with " +
                    "the Kraken shield (made from the kraken's beak), at " +
                    "quality 1. Players are never bitten.", 0, 10000),
                S(Kraken, "Shield Parry Damage Per Level", 10f,
                    "Added to the parry damage for each quality level of the " +
                    "shield above the first.", 0, 1000),

                // 6 - Skeleton Crossbowman
                S(Crossbowman, "Damage Factor", 1f,
                    "A bolt's damage, as blunt, against the bow of the skeleton " +
                    "archer it replaces (20), before stars. 1: the same as " +
                    "that archer.", 0, 10),
                S(Crossbowman, "Shot Interval", 6f,
                    "Seconds between its shots at the least (the skeleton " +
                    "archer's: 4). The whole shot, spanning and loading " +
                    "included, takes about 5.5 of them.", 3, 60),
                S(Crossbowman, "Bolt Speed", 40f,
                    "Meters a second the bolt flies, straight (the skeleton " +
                    "archer's arrow: 30).", 10, 120),
                S(Crossbowman, "Range", 25f,
                    "Meters it shoots from (the skeleton archer: 20).", 6, 60),

                // 7 - Bone Crossbow
                S(BoneCrossbow, "Craftable", true,
                    "The Bone Crossbow, the crossbowmen's crossbow of bones, " +
                    "can be made at the workbench."),
                S(BoneCrossbow, "Recipe", "ECP_Spine:1, Wood:10:5, " +
                    "BoneFragments:12:6, LeatherScraps:4:2",
                    "What it costs, as item:amount:amount per upgrade, " +
                    "separated by commas. Item names are the game's prefab " +
                    "names, like BoneFragments, Wood, DeerHide, TrophySkeleton; " +
                    "the spine is ECP_Spine."),
                S(BoneCrossbow, "Workbench Level", 2,
                    "The workbench level it needs (its Blunted Bone Bolts too).", 1, 5),
                S(BoneCrossbow, "Damage", 30f,
                    "Blunt damage of its own blow, before the bolt's (a " +
                    "Blunted Bone Bolt adds 27 blunt, the game's bone bolt 32 " +
                    "pierce; the Arbalest: 200 pierce).", 0, 500),
                S(BoneCrossbow, "Damage Per Level", 4f,
                    "Blunt damage added by each upgrade.", 0, 100),
                S(BoneCrossbow, "Reload Time", 2.3f,
                    "Seconds to span and load it with no Crossbows skill; the " +
                    "skill halves it (the Arbalest: 3.5).", 0.5, 20),
                S(BoneCrossbow, "Bolt Recipe", "BoneFragments:8",
                    "What a batch of Blunted Bone Bolts costs, as item:amount, " +
                    "separated by commas; made at the crossbow's workbench level."),
                S(BoneCrossbow, "Bolts Per Craft", 20,
                    "Blunted Bone Bolts made at once.", 1, 100),
                S(BoneCrossbow, "Bolt Damage", 27f,
                    "Blunt damage a Blunted Bone Bolt adds to the crossbow's " +
                    "own: a flint arrow's, as blunt (flint arrows 27 pierce; the " +
                    "game's bone bolt 32 pierce).", 0, 500),

                // 8 - Skeleton Arsenal
                S(Arsenal, "Enabled", true,
                    "All the arsenal skeletons, the crossbowman too, the " +
                    "master switch. Off: none of them spawns, whatever " +
                    "their own switches below say; ones already in the " +
                    "world stay."),
                ArsenalRow("Cutthroat", "bone dagger"),
                ArsenalRow("Swordsman", "bone sword"),
                ArsenalRow("Axeman", "bone axe"),
                ArsenalRow("Bonebreaker", "bone mace"),
                ArsenalRow("Spearman", "bone spear"),
                ArsenalRow("Halberdier", "bone atgeir"),
                ArsenalRow("Bowman", "bone bow"),
                S(Arsenal, "Skeleton Crossbowman", true,
                    "The Skeleton Crossbowman (bone crossbow, blunt bone " +
                    "bolts; its shot's numbers are in section 6) spawns in " +
                    "place of some of the game's skeletons that could be " +
                    "archers, wherever and whenever they spawn. Off: no new " +
                    "ones; ones already in the world stay."),

                // 25 - Crypt Executioner
                S(Executioner, "Enabled", true,
                    "The Crypt Executioner: a skeleton headsman with a bone " +
                    "greataxe, a mini boss waiting in some of the Black " +
                    "Forest's burial chambers. Off: no chamber gets one, and " +
                    "the ones already placed raise none."),
                S(Executioner, "Chambers", 25f,
                    "Percent of burial chambers that hold one, decided once per " +
                    "chamber: when it is generated, or for chambers from before " +
                    "the mod when first loaded.", 0, 100),
                S(Executioner, "Respawn Days", 3f,
                    "Game days before it comes back to its chamber after it " +
                    "died.", 0.1, 100),
                S(Executioner, "Health", 900f,
                    "Its health before stars (a troll: 600).", 1, 100000),
                S(Executioner, "Axehead Chance", 50f,
                    "Percent chance it drops its axehead, from which the " +
                    "Executioner's Greataxe is made.", 0, 100),
                S(Executioner, "Slam Damage", 60f,
                    "Slash damage of the overhead slam, where the axe lands.", 0, 1000),
                S(Executioner, "Sweep Damage", 35f,
                    "Slash damage of the low sweep across its front, where the " +
                    "axe head passes.", 0, 1000),
                S(Executioner, "Spin Damage", 50f,
                    "Slash damage of the spin, where its axe head passes.", 0, 1000),
                S(Executioner, "Throw Damage", 55f,
                    "Slash damage of the thrown axe.", 0, 1000),
                S(Executioner, "Rear Strike Damage", 55f,
                    "Slash damage of the strike behind it, used when two or " +
                    "more foes are near and one is behind.", 0, 1000),
                S(Executioner, "Axe Head Radius", 0.6f,
                    "Meters round the blade's edge that hit in the slam (where " +
                    "the axe lands) and the spin (the ring the head draws; " +
                    "inside it is safe).", 0.1, 2),
                S(Executioner, "Slam Windup Speed", 1.35f,
                    "How much faster than its animation the slam is raised and " +
                    "cocked before it comes down (1 = as animated).", 0.5, 3),
                S(Executioner, "Summons", 2,
                    "Skeletons it may have raised at once from its thrown " +
                    "axe's bones; 0 raises none.", 0, 10),

                // 26 - Executioner Greataxe
                S(Greataxe, "Recipe", true,
                    "Whether the greataxe can be made at the workbench."),
                S(Greataxe, "Slash", 55f,
                    "Slash damage (a fully upgraded Bronze Axe: 55).", 0, 1000),
                S(Greataxe, "Chop", 49f,
                    "Chop damage, for trees (a fully upgraded Bronze Axe: 49).", 0, 1000),
                S(Greataxe, "Spines", 1,
                    "Spines (the bone weapons' drop from skeletons) the recipe " +
                    "takes besides the axehead; without the skeleton arsenal, " +
                    "bone fragments take their place.", 0, 100),
                S(Greataxe, "Bone Fragments", 10,
                    "Bone fragments the recipe takes.", 0, 100),
                S(Greataxe, "Workbench Level", 3,
                    "Workbench level required to craft the Executioner " +
                    "Greataxe.", 1, 5),

                // 28 - Bone Ballista
                S(Ballista, "Enabled", true,
                    "A small ballista of bones in the hammer's Misc. tab " +
                    "beside the game's ballista (3 spines, 25 bone fragments), " +
                    "and its Bone Missiles at the workbench (level 2: 5 bone " +
                    "fragments and 2 feathers make 20). Hold it with the use " +
                    "key, aim with the mouse (45 degrees either way), shoot " +
                    "with attack; it reloads from the missiles you carry. Off: " +
                    "neither can be made; ballistas already built stay and " +
                    "still shoot."),

                // 30 - Workshop
                S(Workshop, "Data Folder", "BepInEx/config/Meadworks/bestiary/workshop",
                    "Folder of the workshop files (creatures, attacks, AI, " +
                    "factions, projectiles, localization, textures), relative " +
                    "to the game folder and inside BepInEx/config."),
                S(Workshop, "Hot Reload", true,
                    "Workshop files reload when saved; creatures already " +
                    "loaded keep what they have completed."),
                S(Workshop, "Texture Sync", true,
                    "The server sends its workshop textures to clients, " +
                    "which keep them in a cache by content hash."),
                S(Workshop, "Texture Cache Limit", 256,
                    "Megabytes of synced workshop textures this client keeps.", 16, 4096, L),

                // 41 - Bog Hook
                S(BogHook, "Enabled", true,
                    "Draugr Hooks on the Swamp surface: a Draugr that throws a hook, " +
                    "pulls, then closes in. Health and drops stay the Draugr's. Off: " +
                    "no new ones; ones already in the world stay."),
                S(BogHook, "Share", 8f,
                    "Percent of wild Draugr in the biomes below that come as Draugr " +
                    "Hooks. Draugr Elites, creature spawners and draugr piles stay " +
                    "Draugr.", 0, 100),
                S(BogHook, "Biomes", BiomeMask.Swamp,
                    "Where wild Draugr can come as Draugr Hooks. " +
                    "Several biomes are separated by commas."),
                S(BogHook, "Hook Damage", 18f,
                    "Pierce of the hook, before stars. The Draugr's own sword stays " +
                    "its melee.", 0, 500),
                S(BogHook, "Range", 14f,
                    "Meters at which it can throw the hook.", 4, 40),
                S(BogHook, "Pull", 6f,
                    "Meters the hook drags the target closer, and it stops if the " +
                    "ground is in the way.", 0, 20),
                S(BogHook, "Interval", 8f,
                    "Seconds before it can throw the hook again.", 1, 60),

                // 42 - Fuling Javelineer
                S(Javelineer, "Enabled", true,
                    "Fuling Spearmen on the Plains: an ordinary Fuling that throws " +
                    "one spear, then uses the Fuling's own melee. Health and drops " +
                    "stay the Fuling's. Not a Fuling berserker, not a Fuling shaman, " +
                    "and not a village spawner. Off: no new ones; ones already in " +
                    "the world stay."),
                S(Javelineer, "Share", 8f,
                    "Percent of wild Fuling in the biomes below that come as Fuling " +
                    "Spearmen. Berserkers, shamans and village spawners stay as they are.", 0, 100),
                S(Javelineer, "Biomes", BiomeMask.Plains,
                    "Where wild Fuling can come as Fuling Spearmen. Several biomes " +
                    "are separated by commas."),
                S(Javelineer, "Javelin Damage", 22f,
                    "Pierce of the one spear, before stars. After that throw it uses " +
                    "the Fuling's own melee.", 0, 500),
                S(Javelineer, "Throw Range", 16f,
                    "Meters at which it throws that spear, once.", 4, 40),
                // 43 - Slag Charred
                S(SlagCharred, "Enabled", true,
                    "Slag Charred in the Ashlands: a Charred warrior wearing three " +
                    "plates. Fire breaks a plate. Physical blows still land while " +
                    "plates remain, so it can be killed with no fire. At most one " +
                    "per Ashlands region, ever, and never within 1000 m of " +
                    "another. No boss bar. Killing it does not set a world key. Off: " +
                    "no new ones; ones already in the world stay."),
                S(SlagCharred, "Regions", 40f,
                    "Percent of Ashlands regions that hold one, fixed by the world " +
                    "seed. A region needs at least 40 edge cells (about 150 m across), " +
                    "the same size rule as a Rime Giant's mountain. Once its Charred " +
                    "has come, the region never gets another until Delve clears " +
                    "the claim.", 0, 100),
                S(SlagCharred, "Chance", 10f,
                    "Percent per zone roll, while someone is in an Ashlands region " +
                    "whose Charred has not come yet.", 0, 100),
                S(SlagCharred, "Interval", 3600f,
                    "Seconds between a zone's rolls.", 60, 86400),
                S(SlagCharred, "Biomes", BiomeMask.AshLands,
                    "The biomes whose regions can hold one. Several are separated by " +
                    "commas."),
                S(SlagCharred, "Health", 700f,
                    "Its health before stars (a Charred warrior: 600, an Asksvin: 800).", 1, 100000),
                S(SlagCharred, "Plates", 3,
                    "Plates it wears. Fire breaks them one at a time.", 0, 3),
                S(SlagCharred, "Armored Damage", 40f,
                    "Percent of a physical hit that gets through with every plate on. " +
                    "Each plate lost lets an equal part more through. With none left, " +
                    "the whole hit lands.", 1, 100),
                S(SlagCharred, "Fire Per Plate", 40f,
                    "Fire on a hit that breaks one plate. With no fire, physical damage " +
                    "still gets through, so the Charred can be killed anyway.", 1, 1000),

                // 44 - Marrow Lantern
                S(MarrowLantern, "Enabled", true,
                    "Marrow Lanterns in the Deep North: a Deep North skeleton " +
                    "carrying a lantern. Some Deep North skeleton spawners can roll " +
                    "one, and those spawners still roll the ordinary skeleton. It is " +
                    "not a wild spawn, not a ShadowPerson, and not part of the bone " +
                    "arsenal. It drops one freeze gland (a Drake drops one) and coins. " +
                    "Off: no new ones; ones already in the world stay."),
                S(MarrowLantern, "Places", 25f,
                    "Percent of Deep North skeleton spawners that can roll a Marrow " +
                    "Lantern, fixed by the world seed and the spawner's place.", 0, 100),
                S(MarrowLantern, "Chance", 40f,
                    "Percent of spawns at those spawners that are Marrow Lanterns. " +
                    "The rest stay Deep North skeletons.", 0, 100),
                S(MarrowLantern, "Reveal", 12,
                    "Meters at which this skeleton's own cloak drops, when Wildblood " +
                    "gives it Cloaked (a Rime Giant's reveal is 15). It does not " +
                    "reveal creatures around it. Wildblood owns stars. Bestiary spawns " +
                    "it at level 1. If Wildblood is absent, it stays level 1 and has no cloak.", 0, 60),
            };
        }

        /// <summary>
        /// Builds one of the seven repeated per-skeleton switches, each a bool defaulting to true,
        /// server authoritative and with no range. For ("Bowman", "bone bow") the key is "Skeleton
        /// Bowman" and the description begins "The Skeleton Bowman (bone bow) spawns". Unlike the
        /// literal descriptions in Build, these are joined at run time because title and weapon are
        /// parameters.
        /// </summary>
        private static SettingSpec ArsenalRow(string title, string weapon)
        {
            // The "Skeleton " prefix on the key must match the prefix ArsenalSwitch adds to its
            // title, or ArsenalSwitch will throw for that row.
            return S(Arsenal, "Skeleton " + title, true,
                "The Skeleton " + title + " (" + weapon + ") spawns in place of " +
                "some of the game's skeletons, wherever and whenever they spawn. " +
                "Off: no new ones; ones already in the world stay.");
        }

        /// <summary>
        /// Filled once with Build's array and shared by all callers through a getter with no
        /// setter. It must stay declared before ById, because static field initializers run in
        /// textual order and ById reads All. If the order were reversed, All would still be null
        /// when ToDictionary ran, and type initialization would fail.
        /// </summary>
        public static IReadOnlyList<SettingSpec> All { get; } = Build();
        /// <summary>
        /// Built from All with ToDictionary, keyed on Id, using the default ordinal, case-sensitive
        /// comparer. A duplicate Id makes ToDictionary throw ArgumentException, which surfaces as a
        /// TypeInitializationException on first use and leaves the class unusable for the rest of
        /// the process. A new entry added to Build is found by Find without any further change
        /// here.
        /// </summary>
        private static readonly Dictionary<string, SettingSpec> ById =
            All.ToDictionary(s => s.Id);
    }
}
