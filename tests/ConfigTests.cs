/*
 * Checks the settings table's lookups and bounds, the parsing, formatting and splitting of biome
 * masks, and the lowest inscribe level over a set of biomes.
 */
using ZalraRia.Bestiary.Config;
using ZalraRia.Bestiary.Interop;

namespace Bestiary.Tests;

public class ConfigTests
{
    [Fact]
    public void SettingsAreFoundByIdAndClampedToTheirBounds()
    {
        // Settings are found by "section.key" ids; an unknown key gives null.
        SettingSpec chance = BestiarySettings.Find("2 - Crypt Mimic.Chance");
        Assert.Equal((15f, SettingScope.ServerAuthoritative), (chance.Default, chance.Scope));
        Assert.Equal(SettingScope.Local, BestiarySettings.Find("1 - General.Compendium Pages").Scope);
        Assert.Null(BestiarySettings.Find("2 - Crypt Mimic.Nothing"));
        Assert.Equal("8 - Skeleton Arsenal.Skeleton Bowman", BestiarySettings.ArsenalSwitch("Bowman").Id);
        // Clamp pulls values into each setting's bounds: 12 plates become 8, a 0.1 cooldown rises
        // to 0.5, and 2.5 passes unchanged.
        Assert.Equal(8, BestiarySettings.Find("4 - Rime Giant.Plates").Clamp(12));
        Assert.Equal(0.5f, BestiarySettings.Find("2 - Crypt Mimic.Bite Cooldown").Clamp(0.1f));
        Assert.Equal(2.5f, BestiarySettings.Find("2 - Crypt Mimic.Bite Cooldown").Clamp(2.5f));
    }

    [Fact]
    public void BiomeMasksParseFormatAndSplit()
    {
        // Names are trimmed, matched without case and empty pieces skipped; one unknown name or a
        // bare number makes the whole parse null, while an empty string gives None.
        Assert.Equal(BiomeMask.Meadows | BiomeMask.Swamp, BiomeMasks.Parse(" Meadows, swamp ,"));
        Assert.Equal(BiomeMask.None, BiomeMasks.Parse(""));
        Assert.Null(BiomeMasks.Parse("Meadows, Narnia"));
        Assert.Null(BiomeMasks.Parse("3"));
        Assert.Equal("Mountain", BiomeMasks.Format(BiomeMask.Mountain));
        // Names come out in bit order, Meadows before Ocean, whatever order the flags were
        // combined in; Each splits a mask in the same order.
        Assert.Equal("Meadows, Ocean", BiomeMasks.Format(BiomeMask.Ocean | BiomeMask.Meadows));
        Assert.True(BiomeMasks.Contains(BiomeMask.Meadows | BiomeMask.Swamp, BiomeMask.Swamp));
        // Contains needs every bit of the second mask in the first, and None is not contained.
        Assert.False(BiomeMasks.Contains(BiomeMask.Meadows, BiomeMask.Meadows | BiomeMask.Swamp));
        Assert.False(BiomeMasks.Contains(BiomeMask.Meadows, BiomeMask.None));
        Assert.Equal(new[] { BiomeMask.Swamp, BiomeMask.Ocean }, BiomeMasks.Each(BiomeMask.Ocean | BiomeMask.Swamp));
    }

    [Fact]
    public void InscribeLevelIsTheLowestOfTheBiomes()
    {
        // The lowest level among the set biomes wins; an empty mask returns the fallback, 9 here.
        Assert.Equal(4, InscribeTable.LowestLevel(BiomeMask.Plains | BiomeMask.Mountain, 9));
        Assert.Equal(1, InscribeTable.LowestLevel(BiomeMask.DeepNorth | BiomeMask.Meadows, 9));
        Assert.Equal(9, InscribeTable.LowestLevel(BiomeMask.None, 9));
    }
}
