/*
 * Both tests point the config path at a new temporary folder, run Load, then check through Build
 * which ID SetCompID stored.
 */
using BepInEx;
using Gear;
using Xunit;
using static Gear.eGearComponent;

namespace Maul.Tests;

public class LoaderTests
{
    /// <summary>
    /// Reads back the slot, so any change made to the ID during SetCompID shows.
    /// </summary>
    private static int Build(eGearComponent comp, uint id)
    {
        var gear = new GearIDRange();
        gear.SetCompID(comp, id);
        return gear.m_comps[(int)comp];
    }

    [Fact]
    public void FirstLoadWritesDefaultsAndSwapsOnlyTheMeleeHeadPart()
    {
        Paths.ConfigPath = Directory.CreateTempSubdirectory().FullName;
        new Loader().Load();

        var text = File.ReadAllText(Path.Combine(Paths.ConfigPath, "Maul.cfg"));
        Assert.Contains("HeadPartToReplace = 2", text);
        Assert.Contains("ReplacementHeadPart = 3", text);
        // With defaults 2 to 3, only ID 2 in the melee head slot changes.
        Assert.Equal(3, Build(Head_Melee_Unique, 2));
        Assert.Equal(5, Build(Head_Melee_Unique, 5));
        Assert.Equal(2, Build(0, 2));
    }

    [Fact]
    public void EditedConfigIsReadAtTheNextLoad()
    {
        Paths.ConfigPath = Directory.CreateTempSubdirectory().FullName;
        // Written before Load, so Bind reads 7 and 9, not the defaults.
        File.WriteAllText(Path.Combine(Paths.ConfigPath, "Maul.cfg"), "[General Settings]\nHeadPartToReplace = 7\nReplacementHeadPart = 9");
        new Loader().Load();

        Assert.Equal(9, Build(Head_Melee_Unique, 7));
        Assert.Equal(2, Build(Head_Melee_Unique, 2));
    }
}
