using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalraRia.Bestiary.Config {
    /// <summary>The game's biomes, by the game's own values.</summary>
    [Flags]
    public enum BiomeMask {
        /// <summary>
        /// The values follow the game's own bits, which is why Ocean is 256 rather than 128.
        /// </summary>
        None = 0,
        Meadows = 1,
        Swamp = 2,
        Mountain = 4,
        BlackForest = 8,
        Plains = 16,
        AshLands = 32,
        DeepNorth = 64,
        Ocean = 256,
        Mistlands = 512,
        }

    /// <summary>Parses and formats the biome masks offered by the config UI.</summary>
    public static class BiomeMasks {
        static readonly BiomeMask[] Singles = {
            BiomeMask.Meadows, BiomeMask.Swamp, BiomeMask.Mountain, BiomeMask.BlackForest,
            BiomeMask.Plains, BiomeMask.AshLands, BiomeMask.DeepNorth, BiomeMask.Ocean, BiomeMask.Mistlands,
            };

        /// <summary>Comma-separated names, empty meaning none.  Null unless every name parses.</summary>
        public static BiomeMask? Parse(string text) {
            var mask = BiomeMask.None;
            foreach (var part in (text ?? "").Split(',')) {
                var name = part.Trim();
                if (name.Length == 0) continue;
                // IsDefined rejects numbers that are not a single defined value, for example "3".
                // "None" is accepted and adds nothing.
                if (!Enum.TryParse(name, ignoreCase: true, out BiomeMask biome) || !Enum.IsDefined(typeof(BiomeMask), biome)) return null;
                mask |= biome;
                }
            return mask;
            }

        /// <summary>Every member biome, comma separated, in declaration order.</summary>
        public static string Format(BiomeMask mask) {
            // A single biome or None prints by name, so None gives "None", which Parse reads back
            // as empty.
            if (Enum.IsDefined(typeof(BiomeMask), mask)) return mask.ToString();
            // Bits outside the listed biomes are dropped. For example, Meadows|Swamp gives
            // "Meadows, Swamp".
            return string.Join(", ", Singles.Where(b => (mask & b) == b).Select(b => b.ToString()));
            }

        /// <summary>
        /// None is never contained. A combined biome needs every one of its bits.
        /// </summary>
        public static bool Contains(BiomeMask mask, BiomeMask biome) => biome != BiomeMask.None && (mask & biome) == biome;

        public static IReadOnlyList<BiomeMask> Each(BiomeMask mask) => Singles.Where(b => (mask & b) == b).ToArray();
        }
    }
