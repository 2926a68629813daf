using HarmonyLib;

namespace TrophyBuffs.TBuffs.Patches
{
    /// <summary>
    /// Marks the class for Harmony discovery; the nested class carries the actual target.
    /// </summary>
    [HarmonyPatch]
    internal class ObjectDBPatch
    {
        /// <summary>
        /// Runs after ObjectDB.Awake, when the item database exists, so the trophy buffs are
        /// created against the loaded database.
        /// </summary>
        [HarmonyPatch(typeof(ObjectDB), "Awake")]
        public static class ObjectDBAwakePatch
        {
            /// <summary>
            /// The postfix method to perform actions after ObjectDB.Awake is called.
            /// </summary>
            /// <param name="__instance">The instance of the ObjectDB class.</param>
            private static void Postfix(ObjectDB __instance)
            {
                // Guards the buff setup from running without a database instance.
                if (__instance == null)
                {
                    {
                        return;
                    }
                }
                // This call may run every time ObjectDB awakes, not just once, so Init must handle
                // being called repeatedly.
                TrophyBuffs.TBuffs.Functions.CreateBuffs.Init(__instance);

            }
        }
    }
}
