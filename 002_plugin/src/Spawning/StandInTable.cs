using System;
using System.Collections.Generic;

namespace ZalraRia.Bestiary.Spawning;

public sealed class StandInTable
{
    private readonly Dictionary<int, List<int>> replaces = new();
    private readonly Dictionary<int, List<int>> standIns = new();

    /// <summary>
    /// A repeated pair is stored once.
    /// </summary>
    public void Add(int standIn, params int[] games)
    {
        foreach (int game in games)
        {
            AddOnce(replaces, standIn, game);
            AddOnce(standIns, game, standIn);
        }
    }

    /// <summary>
    /// Tamed creatures never count; otherwise the result is true when any area prefab is one this
    /// creature replaces.
    /// </summary>
    public bool CountsFor(int creature, bool tamed, IEnumerable<int> areaPrefabs)
    {
        if (tamed || !replaces.TryGetValue(creature, out List<int>? games)) return false;
        foreach (int prefab in areaPrefabs)
            if (games.Contains(prefab)) return true;
        return false;
    }

    /// <summary>
    /// Counts objects whose prefab stands in for game, limited to event creatures when
    /// eventCreaturesOnly is set; an unknown game gives 0.
    /// </summary>
    public int Count(int game, IEnumerable<(int Prefab, bool EventCreature)> objects,
        bool eventCreaturesOnly)
    {
        if (!standIns.TryGetValue(game, out List<int>? gameStandIns)) return 0;
        int found = 0;
        foreach ((int prefab, bool eventCreature) in objects)
            if (gameStandIns.Contains(prefab) && (!eventCreaturesOnly || eventCreature)) found++;
        return found;
    }

    public bool IsEmpty => replaces.Count == 0;

    public void Clear()
    {
        replaces.Clear();
        standIns.Clear();
    }

    private static void AddOnce(Dictionary<int, List<int>> map, int key, int value)
    {
        if (!map.TryGetValue(key, out List<int>? values)) map[key] = values = new List<int>();
        if (!values.Contains(value)) values.Add(value);
    }
}
