/*
 * Runs after every GearIDRange.SetCompID call. When the unique melee head component is set to the
 * configured ID, it overwrites the stored component with the replacement ID.
 */
using HarmonyLib;
using Il2CppInterop.Runtime;

namespace Maul;

[HarmonyPatch]
internal class GearPatches
{
    [HarmonyPatch(typeof(Gear.GearIDRange), nameof(Gear.GearIDRange.SetCompID))]
    [HarmonyPostfix]
    private static void ReplaceMeleePart(Gear.GearIDRange __instance, Gear.eGearComponent comp, uint value)
    {
        if (comp != Gear.eGearComponent.Head_Melee_Unique || value != Configuration.HeadPartToReplace) return;

        __instance.m_comps[(int)comp] = (ushort)Configuration.ReplacementHeadPart;
    }
}
