/*
 * Picks one spear item from a fixed preference order.
 */
using System;
using System.Collections.Generic;

namespace ZalraRia.Bestiary.Spawning;

public static class SpearPool
{
    private static readonly string[] Order = ["GoblinSpear", "SpearFlint", "SpearWood"];

    public static IReadOnlyList<string> Candidates => Order;

    /// <summary>
    /// Returns a one-element array holding the first name that present accepts, or an empty array
    /// when present is null or accepts none.
    /// </summary>
    public static string[] For(Func<string, bool>? present)
    {
        if (present is null) return [];
        for (int i = 0; i < Order.Length; i++)
            if (present(Order[i])) return [Order[i]];
        return [];
    }
}
