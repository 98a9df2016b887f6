/*
 * BepInEx IL2CPP entry point that stores the plugin log in a static field, loads the settings,
 * then applies the gear patch.
 */
using BepInEx;
using BepInEx.IL2CPP;
using BepInEx.Logging;
using HarmonyLib;

namespace Maul;

[BepInPlugin(GUID, MODNAME, VERSION)]
[BepInDependency("dev.gtfomodding.gtfo-api")]
public class Loader : BasePlugin
{
    public const string MODNAME = "Maul";
    public const string AUTHOR = "Jalvora";
    public const string GUID = "com.Jalvora." + MODNAME;
    public const string VERSION = "1.0.0";

    public static ManualLogSource Logger;

    public override void Load()
    {
        Logger = Log;

        Log.LogMessage($"Loading {MODNAME}");
        
        // Runs before patching so the postfix compares against the configured IDs rather than
        // zero.
        Configuration.CreateAndBindAll();

        new Harmony(MODNAME).PatchAll(typeof(GearPatches));

        Log.LogMessage($"Loaded {MODNAME}");
    }
}
