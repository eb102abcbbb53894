using System;
using System.Collections.Generic;

namespace ZalraRia.Bestiary.Catalog {
    /// <summary>One recipe requirement.</summary>
    public readonly struct CostEntry : IEquatable<CostEntry> {
        public CostEntry(string item, int amount, int perLevel) {
            Item = item;
            Amount = amount;
            PerLevel = perLevel;
            }

        public string Item {
            get;
            }
        public int Amount {
            get;
            }
        public int PerLevel {
            get;
            }

        public bool Equals(CostEntry other) => Item == other.Item && Amount == other.Amount && PerLevel == other.PerLevel;
        public override bool Equals(object obj) => obj is CostEntry c && Equals(c);
        /// <summary>
        /// A null Item hashes like an empty one.
        /// </summary>
        public override int GetHashCode() => (Item ?? "").GetHashCode() ^ (Amount * 397) ^ PerLevel;
        /// <summary>
        /// For example, "BoneFragments:10:5", which is the form Parse reads back.
        /// </summary>
        public override string ToString() => Item + ":" + Amount + ":" + PerLevel;
        }

    /// <summary>A materials list together with the entries it had to write off.</summary>
    public sealed class ParsedCost {
        public ParsedCost(IReadOnlyList<CostEntry> entries, IReadOnlyList<string> rejected) {
            Entries = entries;
            Rejected = rejected;
            }

        public IReadOnlyList<CostEntry> Entries {
            get;
            }
        /// <summary>Entries naming an unknown item, with an amount that is not a whole number,
        /// or missing the colon.</summary>
        public IReadOnlyList<string> Rejected {
            get;
            }
        }

    /// <summary>Reading the recipe settings.</summary>
    public static class RecipeText {
        /// <summary>`Item:amount:perLevel` entries separated by a comma and any spaces.  Only a known item with a
        /// whole amount is kept; PerLevel is optional and defaults to zero.  Every other entry is dropped
        /// and reported.</summary>
        public static ParsedCost Parse(string text, Func<string, bool> knownItem) {
            var entries = new List<CostEntry>();
            var rejected = new List<string>();
            // Null text yields no entries and no rejections. Blank parts, such as after a trailing
            // comma, are dropped without being reported.
            foreach (var part in (text ?? "").Split(',')) {
                var trimmed = part.Trim();
                var split = trimmed.Split(':');
                // An entry needs at least an item and an amount; any fields after the third are
                // ignored.
                string item = split.Length >= 2 ? split[0].Trim() : null;
                // A null item short-circuits before split[1] is read. int.TryParse allows
                // surrounding spaces, and it accepts zero and negative amounts.
                if (item == null || !knownItem(item) || !int.TryParse(split[1], out var amount)) {
                    if (trimmed.Length > 0) rejected.Add(trimmed);
                    continue;
                    }
                // A missing or unreadable per-level value becomes 0 instead of rejecting the
                // entry. For example, "ECP_Spine:1, Foo" keeps the spine and rejects "Foo".
                int perLevel = split.Length >= 3 && int.TryParse(split[2], out var pl) ? pl : 0;
                entries.Add(new CostEntry(item, amount, perLevel));
                }
            return new ParsedCost(entries, rejected);
            }
        }

    /// <summary>The materials each recipe is built from.</summary>
    public static class Recipes {
        /// <summary>
        /// The Executioner Greataxe's materials: the axehead, the spines (bone fragments when the
        /// spine is not available) and the bone fragments.
        /// </summary>
        public static IReadOnlyList<CostEntry> GreataxeCost(int spines, int bones, bool spineAvailable) {
            // Without the spine, spines turn into fragments and merge with bones. For example, (2,
            // 10, false) gives axehead 1 and BoneFragments 12.
            var cost = new List<CostEntry>();
            Add(cost, "ECP_ExecutionerAxehead", 1);
            Add(cost, spineAvailable ? "ECP_Spine" : "BoneFragments", spines);
            Add(cost, "BoneFragments", bones);
            return cost;
            }

        /// <summary>Adds to an existing line rather than writing the item twice.</summary>
        static void Add(List<CostEntry> cost, string item, int amount) {
            // Zero or negative amounts add no line, so no zero-count requirement appears.
            if (amount <= 0) return;
            int i = cost.FindIndex(c => c.Item == item);
            // Merging keeps PerLevel at 0, which is the only value this method writes.
            if (i >= 0) cost[i] = new CostEntry(item, cost[i].Amount + amount, 0);
            else cost.Add(new CostEntry(item, amount, 0));
            }
        }

    public enum RecipeStationOutcome {
        Off,
        NoStation,
        Enabled,
        }

    /// <summary>
    /// Whether a recipe this mod writes takes effect, given whether it is active and whether its
    /// station was found.
    /// </summary>
    public static class RecipeStationRule {
        /// <summary>
        /// Being inactive outranks a missing station.
        /// </summary>
        public static RecipeStationOutcome Decide(bool active, bool stationFound) {
            if (!active) return RecipeStationOutcome.Off;
            if (!stationFound) return RecipeStationOutcome.NoStation;
            return RecipeStationOutcome.Enabled;
            }
        }
    }
