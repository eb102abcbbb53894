/*
 * Builds the compendium's page list once, when the type is initialized. It makes one page per
 * creature in CreatureCatalog.All, in that order, and then adds four fixed item pages. Keys then
 * gathers, from those pages, only the text keys with the compendium_ prefix, which leaves out the
 * enemy_ and item_ words that pages borrow from the catalogs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalraRia.Bestiary.Catalog {
    public sealed class CompendiumPage {
        public string Id {
            get;
            }
        public string TitleKey {
            get;
            }
        public string BodyKey {
            get;
            }
        public IReadOnlyList<string> Prefabs {
            get;
            }
        public bool Items {
            get;
            }

        internal CompendiumPage(string id, string titleKey, string bodyKey, IEnumerable<string> prefabs, bool items) {
            Id = id;
            TitleKey = titleKey;
            BodyKey = bodyKey;
            // Copies the sequence into an array, so a lazy query such as the arsenal page's Select
            // and Concat is enumerated once, here.
            Prefabs = prefabs.ToArray();
            Items = items;
            }
        }

    public static class CompendiumCatalog {
        static IReadOnlyList<CompendiumPage> Build() {
            var pages = CreatureCatalog.All.Select(c => new CompendiumPage(
                c.Prefab, c.Word ?? "compendium_raised_title", "compendium_" + Body(c) + "_body", new[] { c.Prefab }, false)).ToList();
            pages.Add(new CompendiumPage("bone-arsenal", "compendium_arsenal_title", "compendium_arsenal_body",
                ItemCatalog.BoneWeapons.Select(i => i.Prefab).Concat(new[] { "ECP_Spine", "ECP_ArrowBone" }), true));
            pages.Add(new CompendiumPage("bone-crossbow", "item_ecp_bonecrossbow", "compendium_crossbow_body",
                new[] { "ECP_BoneCrossbow", "ECP_BoltBoneBlunt" }, true));
            pages.Add(new CompendiumPage("executioner-gear", "item_ecp_executionergreataxe", "compendium_greataxe_body",
                new[] { "ECP_ExecutionerGreataxe", "ECP_ExecutionerAxehead" }, true));
            pages.Add(new CompendiumPage("kraken-gear", "compendium_kraken_gear_title", "compendium_kraken_gear_body",
                new[] { "ECP_KrakenBeak", "ECP_KrakenMeat", "ECP_KrakenMeatCooked", "ECP_ShieldKraken" }, true));
            return pages;
            }

        static string Body(CreatureDefinition c) {
            // SkeletonDraw skeletons other than the crossbowman all share the body
            // compendium_arsenal_creature_body. Every other prefab loses an MW_ prefix, or
            // otherwise its first four characters, and is lowercased: ECP_RimeGiant gives
            // rimegiant and MW_BogHook gives boghook.
            if (c.Spawn == SpawnKind.SkeletonDraw && c.Prefab != "ECP_SkeletonCrossbowman") return "arsenal_creature";
            return (c.Prefab.StartsWith("MW_", System.StringComparison.Ordinal) ? c.Prefab.Substring(3) : c.Prefab.Substring(4)).ToLowerInvariant();
            }

        public static IReadOnlyList<CompendiumPage> Pages {
            get;
            } = Build();

        /// <summary>
        /// Static initializers run in declaration order, so this must stay below Pages or it would
        /// read null. Distinct collapses repeated keys, such as the arsenal body shared by seven
        /// skeleton pages.
        /// </summary>
        public static IReadOnlyList<string> Keys {
            get;
            } = Pages.SelectMany(p => new[] { p.TitleKey, p.BodyKey }).Where(k => k.StartsWith("compendium_", System.StringComparison.Ordinal))
                .Concat(new[] { "compendium_items" }).Distinct().ToArray();
        }
    }
