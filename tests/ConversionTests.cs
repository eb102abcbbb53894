/*
 * Checks the two import paths: EcpImport turns config text into a plan of values and notes that
 * Report prints line by line, and WorkshopImport sorts relative file paths into copy, Wildblood or
 * ignore actions. The last tests cover when workshop domains count as empty and which installed
 * add-ons make the product and the workshop step aside.
 */
using ZalraRia.Bestiary.Conversion;

namespace Bestiary.Tests;

public class ConversionTests
{
    [Fact]
    public void EcpImportTakesEachKindOfValue()
    {
        // The text mixes \n and \r\n line endings and opens with a ## comment line; both are
        // accepted.
        const string cfg = "## ECP\n[1 - General]\nEnabled = false\r\n[2 - Crypt Mimic]\nChance = 250\n"
            + "Chests = TreasureChest_forestcrypt\n[3 - Greydwarf Slinger]\nBiomes = Swamp, Meadows\n"
            + "[4 - Rime Giant]\nPlates = 3\nArmoured Damage = 20.5\n";
        // The report gives the source name, then one Set line per value in input order, then the
        // Clamped notes; "Armoured Damage" is taken into the "Armored Damage" setting, and the
        // biome list comes back in bit order.
        Assert.Equal(string.Join("\n",
            "Source: com.EliteCreaturesPack.cfg",
            "Set 1 - General.Enabled = false (from 1 - General.Enabled)",
            "Set 2 - Crypt Mimic.Chance = 100 (from 2 - Crypt Mimic.Chance)",
            "Set 2 - Crypt Mimic.Chests = TreasureChest_forestcrypt (from 2 - Crypt Mimic.Chests)",
            "Set 3 - Greydwarf Slinger.Biomes = Meadows, Swamp (from 3 - Greydwarf Slinger.Biomes)",
            "Set 4 - Rime Giant.Plates = 3 (from 4 - Rime Giant.Plates)",
            "Set 4 - Rime Giant.Armored Damage = 20.5 (from 4 - Rime Giant.Armoured Damage)",
            "Clamped 2 - Crypt Mimic.Chance: 250 is outside 0 to 100; 100 used"), EcpImport.Plan(cfg).Report());
    }

    [Fact]
    public void EcpImportNotesWhatItCannotTake()
    {
        // Each line fails in a different way; the line with no equals sign leaves no note at all.
        const string cfg = "[1 - General]\nLock Configuration = true\nWorkshop Enabled = yes\nno equals sign\n"
            + "[2 - Crypt Mimic]\nBite Damage = NaN\nMissing = 1\n[3 - Greydwarf Slinger]\nBiomes = Narnia\n"
            + "[4 - Rime Giant]\nPlates = 2.5\nPlates = -4\n";
        ImportPlan plan = EcpImport.Plan(cfg);
        // Only the second Plates line yields a value, clamped from -4 to 0; the 2.5 before it
        // falls back because Plates takes whole numbers.
        Assert.Equal(0, Assert.Single(plan.Values).Value);
        // Notes keep input order; a Fallback keeps Bestiary's value, a Skipped line takes nothing.
        Assert.Equal(new[]
        {
            "Skipped 1 - General.Lock Configuration: dropped; Crucible binds server-authoritative settings to the server",
            "Fallback 1 - General.Workshop Enabled: \"yes\" is not true or false; Bestiary's value kept",
            "Fallback 2 - Crypt Mimic.Bite Damage: \"NaN\" is not a number; Bestiary's value kept",
            "Skipped 2 - Crypt Mimic.Missing: no Bestiary setting",
            "Fallback 3 - Greydwarf Slinger.Biomes: \"Narnia\" is not a biome list; Bestiary's value kept",
            "Fallback 4 - Rime Giant.Plates: \"2.5\" is not a number; Bestiary's value kept",
            "Clamped 4 - Rime Giant.Plates: -4 is outside 0 to 8; 0 used",
        }, plan.Notes.Select(n => n.ToString()));
    }

    [Fact]
    public void WorkshopImportSortsFilesAndRefusesUnsafePaths()
    {
        // Backslashes are turned into forward slashes, as the German localization path at index 5
        // shows.
        WorkshopPlan plan = WorkshopImport.Plan(new[]
        {
            "creatures.yml", "attacks_boss.yaml", "factions.yml", "levels.yml", "karma_pvp.yml",
            @"localization\German.yaml", "textures/Wolf.PNG", "textures/cm_sample.png",
            "../creatures.yml", "/creatures.yml", "C:/creatures.yml", "./ai.yml", "sub/creatures.yml",
            "textures/deep/wolf.png", "localization/.yml", "localization/.yaml", "notes.txt", null,
        });
        // Actions match the inputs one to one: levels and karma files go to Wildblood; top-level
        // yml and yaml files, localization yaml and one-level texture pngs in any case are copied;
        // a parent step, a root, a drive, a ./ prefix, another folder, deeper nesting, an empty
        // file name, another extension or null is ignored.
        Assert.Equal(new[]
        {
            WorkshopAction.Copy, WorkshopAction.Copy, WorkshopAction.Copy, WorkshopAction.Wildblood, WorkshopAction.Wildblood,
            WorkshopAction.Copy, WorkshopAction.Copy, WorkshopAction.Copy,
            WorkshopAction.Ignore, WorkshopAction.Ignore, WorkshopAction.Ignore, WorkshopAction.Ignore, WorkshopAction.Ignore,
            WorkshopAction.Ignore, WorkshopAction.Ignore, WorkshopAction.Ignore, WorkshopAction.Ignore, WorkshopAction.Ignore,
        }, plan.Files.Select(f => f.Action));
        Assert.Equal("localization/German.yaml", plan.Files[5].Path);
        // cm_sample.png is listed as a sample texture while Wolf.PNG is not.
        Assert.Equal(new[] { "textures/cm_sample.png" }, plan.SampleTextures);
    }

    [Fact]
    public void DomainsAreEmptyWhileTheyHoldOnlyComments()
    {
        // Non-yaml files and null contents are ignored, and blank lines and # comments, even
        // indented, count as empty; one real line in a domain file flips the answer.
        var files = new Dictionary<string, string> { ["creatures.yml"] = "# none yet\n\n", ["notes.txt"] = "text", ["ai.yml"] = null };
        Assert.True(WorkshopImport.DomainsEmpty(files));
        files["attacks_wolf.yml"] = "  # bite\nbite: {}\n";
        Assert.False(WorkshopImport.DomainsEmpty(files));
    }

    [Fact]
    public void ProductAndWorkshopStepAside()
    {
        (bool, bool) Decide(bool cmDomainsEmpty, params string[] installed)
        {
            // Decide takes the installed ids and whether the domains are empty, and returns
            // separate yield flags for the product and the workshop.
            StepAsideDecision decision = StepAsideRules.Decide(installed, cmDomainsEmpty);
            return (decision.ProductYields, decision.WorkshopYields);
        }
        // With the pack's id and the workshop id both yield; with only CreatureManagerGuid the
        // workshop yields just when its domains hold content; a null install list makes nothing
        // yield.
        Assert.Equal((true, true), Decide(true, StepAsideRules.EcpGuid, StepAsideRules.WorkshopId));
        Assert.Equal((false, true), Decide(false, StepAsideRules.CreatureManagerGuid));
        Assert.Equal((false, false), Decide(true, StepAsideRules.CreatureManagerGuid));
        Assert.Equal((false, false), Decide(false, null));
    }
}
