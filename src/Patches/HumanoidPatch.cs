/*
 * Adds trophy handling after Humanoid.UseItem runs. When a trophy is used from the inventory UI
 * and is still in the inventory, the item's name picks the handlers: enhanced and supreme trophies
 * go to one pair, and ordinary trophies go to another pair.
 */
using HarmonyLib;
using TrophyBuffs.TBuffs.Utils;

namespace TrophyBuffs.Patches
{
  [HarmonyPatch]
  public class HumanoidPatch
  {
    [HarmonyPostfix]
    [HarmonyPatch(typeof(Humanoid), nameof(Humanoid.UseItem))]
    private static void HumanoidUseItem_Postfix(Humanoid __instance, Inventory inventory, ItemDrop.ItemData item, bool fromInventoryGui, ZSyncAnimation ___m_zanim)
    {
      // A null inventory falls back to the humanoid's own inventory, so the checks below always
      // have one to test.
      if (inventory == null)
      {
        inventory = __instance.m_inventory;
      }

      // The original UseItem has already run, so an item no longer in the inventory is not handled
      // again.
      if (!inventory.ContainsItem(item))
      {
        return;
      }
      if (!fromInventoryGui)
      {
        return;
      }

      // Names are lowercased before matching. Both handlers in this branch get the item, and the
      // return keeps it out of the ordinary-trophy branch.
      if (item.m_shared.m_name.ToLower().Contains("btb_enhancedtrophy") || item.m_shared.m_name.ToLower().Contains("btb_supremetrophy"))
      {
        EnhancedUseItem.Init(__instance, inventory, item, ___m_zanim);
        SupremeUseItem.Init(__instance, inventory, item, ___m_zanim);
        return;
      }
      //Handles usage trophy buffs
      if (item.m_shared.m_name.ToLower().Contains("item_trophy"))
      {
        // Blocks use while six or more status effects are active.
        if (__instance.GetSEMan().GetStatusEffects().Count >= 6)
        {
          __instance.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
          return;
        }

        BasicUseItem.Init(__instance, inventory, item, ___m_zanim);
        AdvancedUseItem.Init(__instance, inventory, item, ___m_zanim);
      }




    }
  }
}
