/*
 * Loads two integer settings from a config file named after the mod in the BepInEx config folder:
 * the melee head part ID to replace and the ID that replaces it. They go into static fields that
 * the gear patch reads. CreateAndBindAll must run first, because until then both fields are zero.
 */
using System.IO;
using BepInEx;
using BepInEx.Configuration;

namespace Maul;

public static class Configuration
{
    public static int HeadPartToReplace;
    public static int ReplacementHeadPart;

    public static void CreateAndBindAll()
    {
        var config = new ConfigFile(Path.Combine(Paths.ConfigPath, $"{Loader.MODNAME}.cfg"), true);

        BindAll(config);
    }

    private static void BindAll(ConfigFile config)
    {
        BindReplacePart(config);

        BindReplacementPart(config);
    }

    private static void BindReplacePart(ConfigFile config)
    {
        const string section = "General Settings";
        const string key = "HeadPartToReplace";
        const int defaultValue = 2;
        const string description = "GearMeleeHeadPartDataBlock PersistentID to replace";

        // The value is copied once at bind time, so edits to the file while the game runs do not
        // reach the field.
        HeadPartToReplace = config.Bind(section, key, defaultValue, description).Value;
    }
    
    private static void BindReplacementPart(ConfigFile config)
    {
        const string section = "General Settings";
        const string key = "ReplacementHeadPart";
        const int defaultValue = 3;
        const string description = "GearMeleeHeadPartDataBlock PersistentID to replace with";

        ReplacementHeadPart = config.Bind(section, key, defaultValue, description).Value;
    }
}
