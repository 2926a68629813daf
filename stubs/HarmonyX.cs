// Stand-in for the one member of HarmonyX (the Harmony build that BepInEx ships) that the plug-in
// calls and Lib.Harmony lacks: Harmony.UnpatchID removes every patch made under that id.
namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        extension(Harmony)
        {
            public static void UnpatchID(string harmonyID) => new Harmony(harmonyID).UnpatchAll(harmonyID);
        }
    }
}
