// The start: loads the plugin as the loader does, then builds a melee weapon per head part ID.
using Gear;
using Maul;

new Loader().Load();

foreach (var id in args)
{
    var gear = new GearIDRange();
    gear.SetCompID(eGearComponent.Head_Melee_Unique, uint.Parse(id));
    Console.WriteLine($"{id} -> {gear.m_comps[(int)eGearComponent.Head_Melee_Unique]}");
}
