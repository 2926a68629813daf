/*
 * Registers the plugin's buffs and trophy data when ObjectDB is set up. Both postfixes run only in
 * the scene named "main" and only when the database already holds items. They call CreateBuffs,
 * EnhancedTrophies and SupremeTrophies Init in that order, then UpdateItemHashes so hash lookups
 * see the additions.
 */
using System.Linq;
using HarmonyLib;
using TrophyBuffs.Functions;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace TrophyBuffs.Patches
{
    [HarmonyPatch]
    internal class ObjectDBPatch
    {
        [HarmonyPostfix]
        [HarmonyPriority(Priority.VeryHigh)]
        [HarmonyPatch(typeof(ObjectDB), nameof(ObjectDB.Awake))]
        private static void Awake_Postfix(ObjectDB __instance)
        {
            if (SceneManager.GetActiveScene().name != "main") return;
            if (__instance == null || __instance.m_items.Count <= 0) return;
            CreateBuffs.Init(__instance);
            EnhancedTrophies.Init(__instance);
            SupremeTrophies.Init(__instance);
            // Only Awake also adds PrefabSetup._cursedTrunk to the Hammer's build-piece table.
            // Removing an existing entry first leaves a single copy if Awake runs again.
            var tableCursedAltar = __instance.GetItemPrefab("Hammer").GetComponent<ItemDrop>().m_itemData.m_shared
                .m_buildPieces;
            if (tableCursedAltar.m_pieces.Contains(PrefabSetup._cursedTrunk))
            {
                tableCursedAltar.m_pieces.Remove(PrefabSetup._cursedTrunk);
            }
            tableCursedAltar.m_pieces.Add(PrefabSetup._cursedTrunk);
            __instance.UpdateItemHashes();
        }
        
        [HarmonyPriority(Priority.VeryHigh)]
        [HarmonyPatch(typeof(ObjectDB), nameof(ObjectDB.CopyOtherDB))]
        [HarmonyPostfix]
        private static void CopyOtherDB_Postfix(ObjectDB __instance)
        {
            if (SceneManager.GetActiveScene().name != "main") return;
            if (__instance == null || __instance.m_items.Count <= 0) return;
            CreateBuffs.Init(__instance);
            EnhancedTrophies.Init(__instance);
            SupremeTrophies.Init(__instance);
            __instance.UpdateItemHashes();
        }
    }
}
