// Stands in for the mod loader (BepInEx, IL2CPP build), a host program not rebuilt here, and
// its HarmonyX, whose PatchAll(Type) Lib.Harmony lacks.
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid) { }
    }

    public static class Paths
    {
        // Relative, so under the folder the program runs in.
        public static string ConfigPath { get; set; } = Path.Combine("BepInEx", "config");
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogMessage(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public ManualLogSource Log { get; } = new();

        public abstract void Load();
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}
