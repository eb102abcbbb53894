/*
 * Checks spawn decisions and combat arithmetic written as pure functions: each takes its settings,
 * the game's facts and a roll as arguments, so exact thresholds can be pinned. The tests cover
 * mimics, slingers, the kraken, skeleton draws, seeded regions and claims, slag plates, hooks,
 * spears, star damage, and how props are chosen, counted and fitted.
 */
using ZalraRia.Bestiary;
using ZalraRia.Bestiary.Config;
using ZalraRia.Bestiary.Spawning;

namespace Bestiary.Tests;

public class SpawningTests
{
    [Fact]
    public void SpawnRulesGateEachCreature()
    {
        // Names are trimmed and empty pieces dropped, leaving 2.
        NameSet chests = NameSet.Parse(" TreasureChest_forestcrypt, ,TreasureChest_sunkencrypt ");
        Assert.Equal(2, chests.Count);
        // The roll is compared with the chance as a fraction: 0.14 is under 15% and passes, 0.15
        // equals it and fails; an unlisted chest or the switch off fails whatever the roll.
        Assert.True(SpawnRules.IsMimic(true, chests, "TreasureChest_sunkencrypt", 15f, 0.14));
        Assert.False(SpawnRules.IsMimic(true, chests, "TreasureChest_sunkencrypt", 15f, 0.15));
        Assert.False(SpawnRules.IsMimic(true, chests, "TreasureChest_fCrypt", 15f, 0));
        Assert.False(SpawnRules.IsMimic(false, chests, "TreasureChest_sunkencrypt", 15f, 0));

        // Only the exact Greydwarf name qualifies, the fourth flag must hold, the biome must lie
        // in the mask, and a chance of 0 refuses even a roll of -1.
        Assert.True(SpawnRules.IsSlinger(true, "Greydwarf", true, true, BiomeMask.BlackForest, BiomeMask.BlackForest, 10f, 0.05));
        Assert.False(SpawnRules.IsSlinger(true, "Greydwarf", true, false, BiomeMask.BlackForest, BiomeMask.BlackForest, 10f, 0.05));
        Assert.False(SpawnRules.IsSlinger(true, "Greydwarf_Elite", false, true, BiomeMask.BlackForest, BiomeMask.BlackForest, 10f, 0.05));
        Assert.False(SpawnRules.IsSlinger(true, "Greydwarf", false, true, BiomeMask.BlackForest, BiomeMask.Meadows, 10f, 0.05));
        Assert.False(SpawnRules.IsSlinger(true, "Greydwarf", false, true, BiomeMask.BlackForest, BiomeMask.BlackForest, 0f, -1));

        // 25 against 25 passes while 24 fails; a false fourth flag or a true fifth flag also
        // refuses.
        Assert.True(SpawnRules.KrakenMaySpawn(true, 25f, 25f, true, false));
        Assert.False(SpawnRules.KrakenMaySpawn(true, 24f, 25f, true, false));
        Assert.False(SpawnRules.KrakenMaySpawn(true, 30f, 25f, false, false));
        Assert.False(SpawnRules.KrakenMaySpawn(true, 30f, 25f, true, true));
        // For seed 1234, a chance of 100 gives a chamber and 0 does not.
        Assert.True(SpawnRules.ExecutionerChamber(1234, 100f));
        Assert.False(SpawnRules.ExecutionerChamber(1234, 0f));

        // Names must match exactly, both flags must be false, and the roll of 0.07 is under 8%.
        Assert.True(WildShare.Replace(true, "Draugr", "Draugr", false, false, BiomeMask.Swamp, BiomeMask.Swamp, 8f, 0.07));
        Assert.False(WildShare.Replace(true, "Draugr", "Draugr", true, false, BiomeMask.Swamp, BiomeMask.Swamp, 8f, 0.07));
        Assert.False(WildShare.Replace(true, "Draugr", "Draugr", false, true, BiomeMask.Swamp, BiomeMask.Swamp, 8f, 0.07));
        Assert.False(WildShare.Replace(true, "Draugr", "Draugr_Elite", false, false, BiomeMask.Swamp, BiomeMask.Swamp, 8f, 0.07));

        // Only the deep-north skeleton with the flag set is taken; PlaceHolds holds at 100 and not
        // at 0.
        Assert.True(MarrowPlaces.ThisSpawn(true, "Skeleton_DeepNorth", true, 40f, 0.39));
        Assert.False(MarrowPlaces.ThisSpawn(true, "ShadowPerson", true, 40f, 0.39));
        Assert.False(MarrowPlaces.ThisSpawn(true, "Skeleton_DeepNorth", false, 40f, 0.39));
        Assert.True(MarrowPlaces.PlaceHolds(7, 3, -4, 100f));
        Assert.False(MarrowPlaces.PlaceHolds(7, 3, -4, 0f));
    }

    [Fact]
    public void SkeletonsDrawFromTheSwitchedOnTitles()
    {
        var titles = new Dictionary<string, bool> { ["Cutthroat"] = true, ["Bowman"] = true, ["Spearman"] = false };
        var switches = new SkeletonSwitches(true, titles, true);
        // The Archer pool gives Cutthroat, Bowman and the crossbowman, with Spearman switched off;
        // NoArcher gives only Cutthroat, an unrelated name nothing, and the first switch off
        // empties the pool.
        Assert.Equal(new[] { "ECP_SkeletonCutthroat", "ECP_SkeletonBowman", "ECP_SkeletonCrossbowman" }, SkeletonDraw.Candidates(SkeletonDraw.Archer, switches));
        Assert.Equal(new[] { "ECP_SkeletonCutthroat" }, SkeletonDraw.Candidates(SkeletonDraw.NoArcher, switches));
        Assert.Empty(SkeletonDraw.Candidates("Draugr", switches));
        Assert.Empty(SkeletonDraw.Candidates(SkeletonDraw.Archer, new SkeletonSwitches(false, titles, true)));
        // Slots is 4 for the Archer, one more than its 3 candidates; the picker's index chooses a
        // candidate, 1 giving Bowman, and the last slot, 4 - 1 = 3, keeps the original and returns
        // null.
        Assert.Equal(4, SkeletonDraw.Slots(SkeletonDraw.Archer, switches));
        Assert.Equal("ECP_SkeletonBowman", SkeletonDraw.Instead(SkeletonDraw.Archer, switches, slots => 1));
        Assert.Null(SkeletonDraw.Instead(SkeletonDraw.Archer, switches, slots => slots - 1));
        // For a name outside the pools the picker is never called, as the throwing one shows.
        Assert.Null(SkeletonDraw.Instead("Draugr", switches, slots => throw new InvalidOperationException()));
    }

    [Fact]
    public void RegionsAreHeldByTheSeedAndClaimedOnce()
    {
        // 40 in the second argument passes where 39 fails; a negative region or a true last flag
        // also refuses.
        Assert.True(RimeMountains.Waiting(3, 40, BiomeMask.Mountain, BiomeMask.Mountain, true, false));
        Assert.False(RimeMountains.Waiting(3, 39, BiomeMask.Mountain, BiomeMask.Mountain, true, false));
        Assert.False(RimeMountains.Waiting(-1, 40, BiomeMask.Mountain, BiomeMask.Mountain, true, false));
        Assert.False(RimeMountains.Waiting(3, 40, BiomeMask.Mountain, BiomeMask.Mountain, true, true));
        // Share comes from seed and region; Holds needs a percent above share × 100, so share ×
        // 100 itself fails.
        float share = RimeMountains.Share(99, 3);
        Assert.True(RimeMountains.Holds(99, 3, share * 100f + 1f));
        Assert.False(RimeMountains.Holds(99, 3, share * 100f));
        // Both claim keys read as region claims, while the SlagPlates key does not.
        Assert.True(BestiaryKeys.IsRegionClaim(RimeMountains.ClaimKey(3)));
        Assert.True(BestiaryKeys.IsRegionClaim(SlagRegions.ClaimKey(3)));
        Assert.False(BestiaryKeys.IsRegionClaim(BestiaryKeys.SlagPlates));

        Assert.True(SlagRegions.Holds(99, 3, 100f));
        Assert.False(SlagRegions.Holds(99, 3, 0f));
        // The two hashes differ for the same seed and region, so slag and rime regions are drawn
        // apart.
        Assert.NotEqual(SlagRegions.Hash24(99, 3), RimeMountains.Hash24(99, 3));
        Assert.True(SlagRegions.Waiting(3, 40, BiomeMask.AshLands, BiomeMask.AshLands, true, false));
        Assert.False(SlagRegions.Waiting(3, 40, BiomeMask.AshLands, BiomeMask.Mountain, true, false));

        var claimed = new HashSet<string>();
        // A key is taken only when near and only once: 200 m is too far, NearMeters is near, the
        // second take fails because the set already holds the key, and a negative distance is not
        // near.
        Assert.False(SlagClaim.TryTake(claimed, "mw_slagcharred_3", true, SlagClaim.Near(200f)));
        Assert.True(SlagClaim.TryTake(claimed, "mw_slagcharred_3", true, SlagClaim.Near(SlagClaim.NearMeters)));
        Assert.False(SlagClaim.TryTake(claimed, "mw_slagcharred_3", true, true));
        Assert.False(SlagClaim.Near(-1f));
    }

    [Fact]
    public void PlatesLetHitsThroughAndBreakUnderFire()
    {
        // With 3 of 3 plates at 40, 0.4 gets through and one plate lets 0.8; plates above the
        // maximum count as the maximum, none let everything through, and -10 lets nothing.
        Assert.Equal(0.4f, SlagPlates.Through(3, 3, 40f), 5);
        Assert.Equal(0.8f, SlagPlates.Through(1, 3, 40f), 5);
        Assert.Equal(0.4f, SlagPlates.Through(5, 3, 40f), 5);
        Assert.Equal(1f, SlagPlates.Through(0, 3, 40f));
        Assert.Equal(0f, SlagPlates.Through(3, 3, -10f));
        // 10 stored plus 75 fire is 85, which breaks two plates of 40 and leaves 5; when the last
        // plate breaks the remainder is cleared; no fire keeps the stored 7.
        Assert.Equal(1, SlagPlates.AfterFire(3, 10f, 75f, 40f, out float left));
        Assert.Equal(5f, left);
        Assert.Equal(0, SlagPlates.AfterFire(1, 0f, 50f, 40f, out left));
        Assert.Equal(0f, left);
        Assert.Equal(2, SlagPlates.AfterFire(2, 7f, 0f, 40f, out left));
        Assert.Equal(7f, left);
        // Direct is false for the freezing tick and true for 0; Counted is 0 when its flag is
        // false; Shown holds while the index is below the count.
        Assert.False(SlagPlates.Direct(SlagPlates.FreezingTick));
        Assert.True(SlagPlates.Direct(0));
        Assert.Equal(0f, SlagPlates.Counted(false, 30f));
        Assert.True(SlagPlates.Shown(2, 3) && !SlagPlates.Shown(3, 3));
    }

    [Fact]
    public void HooksSpearsAndStars()
    {
        // Seconds become 100-nanosecond ticks, 1.5 s giving 15,000,000; a negative duration leaves
        // the time as it was; Ready when the first value reaches the second.
        Assert.Equal(15_000_000L, HookCooldown.Arm(0, 1.5f));
        Assert.Equal(100L, HookCooldown.Arm(100, -3f));
        Assert.True(HookCooldown.Ready(100, 100));
        Assert.False(HookCooldown.Ready(99, 100));
        // The pull is capped by Cap and by the second argument and floored at 0; 30 against 25
        // gives Cap.
        Assert.Equal(HookPull.Cap, HookPull.Clamp(30f, 25f));
        Assert.Equal(3f, HookPull.Clamp(5f, 3f));
        Assert.Equal(0f, HookPull.Clamp(-1f, 6f));
        // Allow needs the flag and a slack within PointSlack; 3.1 is beyond it.
        Assert.True(HookPull.Allow(true, 14f, 14f, HookPull.PointSlack));
        Assert.False(HookPull.Allow(true, 14f, 14f, 3.1f));
        Assert.False(HookPull.Allow(false, 1f, 14f, 0f));

        // Only spear prefabs the lookup accepts stay in the pool; a null lookup gives an empty
        // pool.
        Assert.Equal(new[] { "SpearFlint" }, SpearPool.For(name => name != "GoblinSpear"));
        Assert.Empty(SpearPool.For(_ => false));
        Assert.Empty(SpearPool.For(null));

        // No stars scale by 1; 15 damage at 3 stars gives 30.
        Assert.Equal(1f, StarHits.Scale(0));
        Assert.Equal(30f, StarHits.Damage(15f, 3));
    }

    [Fact]
    public void StandInPropsAreChosenAndFitted()
    {
        // With PickaxeAntler refused, AxeFlint is chosen; the flag off, a null lookup or a
        // creature without props gives null.
        Assert.Equal("AxeFlint", StandInProps.Choose("MW_BogHook", true, name => name != "PickaxeAntler"));
        Assert.Null(StandInProps.Choose("MW_BogHook", false, _ => true));
        Assert.Null(StandInProps.Choose("MW_BogHook", true, null));
        Assert.Null(StandInProps.Choose("MW_FulingJavelineer", true, _ => true));
        // Copies: 3 for the slag charred, none for the javelineer, one for the bog hook.
        Assert.Equal((3, 0, 1), (StandInProps.Copies("MW_SlagCharred"), StandInProps.Copies("MW_FulingJavelineer"), StandInProps.Copies("MW_BogHook")));
        Assert.Equal(StandInProps.LanternMeters, StandInProps.Meters("MW_MarrowLantern"));
        StandInProps.Grip grip = StandInProps.PlateGrip(1, true);
        // Plate 1 with the flag set sits at these offsets; plate 0 without it sits 0.30 forward.
        Assert.Equal((-0.79f, 0.29f + 1.55f, 0.12f), (grip.Right, grip.Up, grip.Forward));
        Assert.Equal(0.30f, StandInProps.PlateGrip(0, false).Forward);
        Assert.Equal(1.30f, StandInProps.HoldGrip("MW_MarrowLantern", true).Up);
        Assert.Equal(-0.05f, StandInProps.HoldGrip("MW_MarrowLantern", false).Up);

        var table = new StandInTable();
        table.Add(100, 1, 2, 1);
        // CountsFor and Count are checked against the entry added above; Clear leaves the table
        // empty.
        Assert.True(table.CountsFor(100, false, new[] { 5, 2 }));
        Assert.False(table.CountsFor(100, true, new[] { 2 }));
        Assert.False(table.CountsFor(1, false, new[] { 100 }));
        var objects = new[] { (100, true), (100, false), (7, true) };
        Assert.Equal(1, table.Count(1, objects, true));
        Assert.Equal(2, table.Count(1, objects, false));
        Assert.Equal(0, table.Count(7, objects, false));
        table.Clear();
        Assert.True(table.IsEmpty);

        // 1.2 over a -0.6 scale gives 2, while a zero scale leaves 1.2 unchanged.
        Assert.Equal(2f, PropFit.WorldScale(1.2f, -0.6f), 5);
        Assert.Equal(1.2f, PropFit.WorldScale(1.2f, 0f));
        // Axis divides by the tiny value without a floor, giving about -10000.
        Assert.Equal(-10000f, PropFit.Axis(1f, -0.00001f), 1);
        PropFit.Axes scaled = PropFit.Scale(2f, new PropFit.Axes(0.5f, 2f, 0f));
        // 2 over 0.5 is 4 and over 2 is 1, while the zero axis gives 20000 instead of infinity.
        Assert.Equal((4f, 1f, 20000f), (scaled.X, scaled.Y, scaled.Z));
        PropFit.Axes local = PropFit.IntoBone(new PropFit.Axes(1f, 2f, 3f), new PropFit.Axes(0f, 0f, 1f), new PropFit.Axes(1f, 0f, 0f), new PropFit.Axes(0f, 1f, 0f), new PropFit.Axes(1f, 2f, 4f));
        // IntoBone expresses the point in the bone's frame from the origin, axes and scale given.
        Assert.Equal((3f, 0.5f, 0.5f), (local.X, local.Y, local.Z));
        PropFit.Axes front = PropFit.Front(new PropFit.Axes(2f, 0.5f, 1f), new PropFit.Axes(0f, 0.3f, 0f));
        Assert.Equal((0f, 1f, 0f), (front.X, front.Y, front.Z));
        Assert.True(PropFit.FacesNegative(PropFit.Front(new PropFit.Axes(0.2f, 1f, 1f), new PropFit.Axes(0f, 0f, 0f))));
        Assert.False(PropFit.FacesNegative(PropFit.Front(new PropFit.Axes(0f, 0f, 0f), new PropFit.Axes(1f, 1f, 1f))));
        // The body strip ranks 1 and Collider 3.
        Assert.Equal((1, 3), (PropFit.StripRank(PropFit.StripBody), PropFit.StripRank("Collider")));
    }
}
