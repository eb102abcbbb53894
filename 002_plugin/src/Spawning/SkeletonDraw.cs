/*
 * Chooses which custom skeleton, if any, replaces a base skeleton spawn. Candidates lists the
 * enabled variants, and Instead draws among them plus one extra slot that keeps the original.
 */
using System;
using System.Collections.Generic;

namespace ZalraRia.Bestiary.Spawning;

public static class SkeletonDraw
{
    public const string Archer = "Skeleton";
    public const string NoArcher = "Skeleton_NoArcher";

    private static readonly string[] Titles =
        ["Cutthroat", "Swordsman", "Axeman", "Bonebreaker", "Spearman", "Halberdier", "Bowman"];

    public static IReadOnlyList<string> Candidates(string source, SkeletonSwitches switches)
    {
        List<string> names = [];
        bool archer = source == Archer;
        // Only the two base prefabs have variants; the no-archer one skips Bowman and the
        // crossbowman.
        if (!archer && source != NoArcher) return names;
        foreach (string title in Titles)
        {
            if (!archer && title == "Bowman") continue;
            if (switches.Spawns(title)) names.Add("ECP_Skeleton" + title);
        }
        if (archer && switches.CrossbowmanSpawns) names.Add("ECP_SkeletonCrossbowman");
        return names;
    }

    public static int Slots(string source, SkeletonSwitches switches) => Candidates(source, switches).Count + 1;

    public static string? Instead(string source, SkeletonSwitches switches, Func<int, int> pick)
    {
        IReadOnlyList<string> candidates = Candidates(source, switches);
        if (candidates.Count == 0) return null;
        // pick receives count+1, and a draw equal to count or out of range keeps the original;
        // with 3 candidates, pick(4) returning 3 gives null.
        int draw = pick(candidates.Count + 1);
        return draw >= 0 && draw < candidates.Count ? candidates[draw] : null;
    }
}
