/*
 * Holds an immutable set of names parsed from a comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalraRia.Bestiary.Spawning;

public sealed class NameSet
{
    private readonly HashSet<string> names;

    private NameSet(HashSet<string> names) => this.names = names;

    /// <summary>
    /// Entries are trimmed, empties are dropped and duplicates merged, with case-sensitive
    /// matching; null text gives an empty set, and "a, b,,a" gives Count 2.
    /// </summary>
    public static NameSet Parse(string text) =>
        new(new HashSet<string>((text ?? "").Split(',').Select(n => n.Trim()).Where(n => n.Length > 0), StringComparer.Ordinal));

    public bool Contains(string name) => names.Contains(name);

    public int Count => names.Count;
}
