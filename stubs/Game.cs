// Stands in for the game (not rebuilt here) and Il2CppInterop: only what the plugin touches.
using System.Runtime.CompilerServices;

namespace Gear
{
    public enum eGearComponent { Head_Melee_Unique = 1 }

    public class GearIDRange
    {
        public ushort[] m_comps = new ushort[2];

        // Not inlined, so that callers compiled before the patch still run it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCompID(eGearComponent comp, uint value) => m_comps[(int)comp] = (ushort)value;
    }
}

namespace Il2CppInterop.Runtime
{
    public static class IL2CPP { }
}
