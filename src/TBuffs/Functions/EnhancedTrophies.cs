/*
 * Creates the enhanced trophy items and keeps each item's tooltip in step with a configured skill
 * bonus. Init builds one ItemManager item per trophy from TBuffsPlugin.trophybundle and gives
 * every one the same recipe shape at BTB_CursedTrunk. It then keeps the item's shared description
 * and appends an orange skill line. For each item a SettingChanged handler is added to one
 * EnhancedSetup entry and the same text is also written straight away, so the tooltip is right at
 * startup and after live config edits. TBuffsPlugin's has...Mod flags, read once here, choose
 * which skill label and which entry each item uses.
 */
using TrophyBuffs.TBuffs.ConfigData;

namespace TrophyBuffs.TBuffs.Functions
{
    /// <summary>
    /// Abstract and holding only a static method, so it is never instantiated; all its work happens
    /// inside Init.
    /// </summary>
    internal abstract class EnhancedTrophies
    {
        /// <summary>
        /// Runs the same sequence for every trophy, in a fixed order: create the item, set the
        /// station, add two ingredients, snapshot, turn off configurability, read the base
        /// description, then hook up and apply the skill line. TBuffsPlugin.trophybundle and the
        /// EnhancedSetup entries are used at once, so they must exist before this runs. Each call
        /// builds a new set of items and adds one more handler per item to the config entries, so a
        /// second call would leave two handlers writing the same text.
        /// </summary>
        public static void Init()
        {
            // The second argument names the prefab to take from trophybundle. It must match an
            // asset in the bundle because Prefab is read a few steps later to reach the
            // description.
            ItemManager.Item enhancedAbomination = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Abomination");
            // Crafting.Add takes a station name and a level. Every enhanced trophy in this method
            // is made at BTB_CursedTrunk level 1, so changing this call alters only this one
            // item's station.
            enhancedAbomination.Crafting.Add("BTB_CursedTrunk", 1);
            // The ingredients are 15 of the matching base trophy plus one AncientSeed. Every later
            // block repeats this 15 + 1 shape with its own trophy name, so changing the cost for
            // all items means editing each block.
            enhancedAbomination.RequiredItems.Add("TrophyAbomination", 15);
            enhancedAbomination.RequiredItems.Add("AncientSeed", 1);
            // Called with 1.6f here and for every other enhanced trophy, before the description is
            // touched, so all the items are prepared alike.
            enhancedAbomination.Snapshot(1.6f);
            // Disabled stops ItemManager from making config entries for this recipe. The station,
            // amounts and ingredients above are then the only place the recipe is defined, and
            // players cannot change it through config.
            enhancedAbomination.Configurable = ItemManager.Configurability.Disabled;
            // The SharedData reference is kept rather than the string, and the handler below
            // captures it. Every later write then lands on the same object the item reads its
            // tooltip from. GetComponent returns null if the prefab has no ItemDrop, and the
            // member access would then throw.
            ItemDrop.ItemData.SharedData descAbomination = enhancedAbomination.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            // The unmodified description is saved before any suffix is added, and every rebuild
            // starts from this saved copy. With base text B, changing the bonus from 5 to 10 gives
            // B + "+10 ..." rather than B + "+5 ..." + "+10 ...". If the base were read after the
            // first write, the first bonus line would become part of B and appear twice.
            string dAbomination = descAbomination.m_description;
            // The flag is read once, during Init. Both branches use EnhancedWoodcuttingBonus and
            // differ only in the label, Lumberjacking or Woodcutting. Changing the flag later does
            // not relabel an item that is already set up.
            if (TBuffsPlugin.hasLumberjacking)
            {
                // The handler ignores its sender and event arguments and reads .Value again, so it
                // always shows the entry's current value rather than the value at Init. With base
                // text B and a value of 10, the result is B, a blank line, then "+10 Lumberjacking
                // Skill" in orange.
                EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
                {
                    // The two newlines leave an empty line between the base text and the bonus.
                    // <color=orange> is a Unity rich-text tag, so the tag itself is not shown
                    // where rich text is rendered.
                    descAbomination.m_description = dAbomination + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Lumberjacking Skill</color>";
                };
                // SettingChanged fires only on later edits, so the same text is written once here
                // to show the value loaded at startup. Without this write the item would show only
                // its base description until someone edited the entry.
                descAbomination.m_description = dAbomination + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Lumberjacking Skill</color>";
            }
            else
            {
                // This branch uses the same entry as the Lumberjacking branch, so the number is
                // identical. Only the skill name shown to the player differs.
                EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
                {
                    descAbomination.m_description = dAbomination + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Woodcutting Skill</color>";
                };
                descAbomination.m_description = dAbomination + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Woodcutting Skill</color>";
            }
            // Blob has no mod flag, so its Blocking line is always present, whichever other mods
            // are loaded.
            ItemManager.Item enhancedBlob = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Blob");
            enhancedBlob.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedBlob.RequiredItems.Add("TrophyBlob", 15);
            enhancedBlob.RequiredItems.Add("AncientSeed", 1);
            enhancedBlob.Snapshot(1.6f);
            enhancedBlob.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descBlob = enhancedBlob.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dBlob = descBlob.m_description;
            // EnhancedBlockingBonus also gets a Growth handler when hasFermenterSkillMod is false.
            // In that case one edit rewrites both tooltips, and each handler writes only to its
            // own item's SharedData.
            EnhancedSetup.EnhancedBlockingBonus.SettingChanged += (a, c) =>
            {
                descBlob.m_description = dBlob + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBlockingBonus.Value} Blocking Skill</color>";
            };
            descBlob.m_description = dBlob + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBlockingBonus.Value} Blocking Skill</color>";
            // Boar always shows Sneak. EnhancedSneakBonus is also the fallback entry for Tick, so
            // with hasTenacityMod false both items show the same number.
            ItemManager.Item enhancedBoar = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Boar");
            enhancedBoar.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedBoar.RequiredItems.Add("TrophyBoar", 15);
            enhancedBoar.RequiredItems.Add("AncientSeed", 1);
            enhancedBoar.Snapshot(1.6f);
            enhancedBoar.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descBoar = enhancedBoar.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dBoar = descBoar.m_description;
            // Each item gets its own locals for the shared data and the base text, so this closure
            // cannot write to another item even though several handlers hang on the same entry.
            EnhancedSetup.EnhancedSneakBonus.SettingChanged += (a, c) =>
            {
                descBoar.m_description = dBoar + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSneakBonus.Value} Sneak Skill</color>";
            };
            descBoar.m_description = dBoar + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSneakBonus.Value} Sneak Skill</color>";
            // Cultist is built the same way, and its skill line depends on which jewelcrafting
            // flag is set.
            ItemManager.Item enhancedCultist = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Cultist");
            enhancedCultist.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedCultist.RequiredItems.Add("TrophyCultist", 15);
            enhancedCultist.RequiredItems.Add("AncientSeed", 1);
            enhancedCultist.Snapshot(1.6f);
            enhancedCultist.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descCultist = enhancedCultist.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dCultist = descCultist.m_description;
            // True shows Jewelcrafting from EnhancedJewelcraftingBonus. False shows Blood Magic
            // from EnhancedBloodMagicBonus, the entry that SkeletonPoison always listens to.
            if (TBuffsPlugin.hasJewelcraftingMod)
            {
                EnhancedSetup.EnhancedJewelcraftingBonus.SettingChanged += (a, c) =>
                {
                    descCultist.m_description = dCultist + $"\n\n<color=orange>+{EnhancedSetup.EnhancedJewelcraftingBonus.Value} Jewelcrafting Skill</color>";
                };
                descCultist.m_description = dCultist + $"\n\n<color=orange>+{EnhancedSetup.EnhancedJewelcraftingBonus.Value} Jewelcrafting Skill</color>";
            }
            else
            {
                // In this branch an edit to EnhancedBloodMagicBonus updates Cultist and
                // SkeletonPoison together, so a value of 4 reads "+4 Blood Magic Skill" on both.
                EnhancedSetup.EnhancedBloodMagicBonus.SettingChanged += (a, c) =>
                {
                    descCultist.m_description = dCultist + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBloodMagicBonus.Value} Blood Magic Skill</color>";
                };
                descCultist.m_description = dCultist + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBloodMagicBonus.Value} Blood Magic Skill</color>";
            }
            // Deathsquito follows the standard recipe, and its skill line depends on
            // hasVitalityMod.
            ItemManager.Item enhancedDeathsquito = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Deathsquito");
            enhancedDeathsquito.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedDeathsquito.RequiredItems.Add("TrophyDeathsquito", 15);
            enhancedDeathsquito.RequiredItems.Add("AncientSeed", 1);
            enhancedDeathsquito.Snapshot(1.6f);
            enhancedDeathsquito.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descDeathsquito = enhancedDeathsquito.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dDeathsquito = descDeathsquito.m_description;
            // True shows Vitality from EnhancedVitalityBonus. False falls back to Crossbows from
            // EnhancedCrossbowsBonus, which Wraith also uses unconditionally.
            if (TBuffsPlugin.hasVitalityMod)
            {
                EnhancedSetup.EnhancedVitalityBonus.SettingChanged += (a, c) =>
                {
                    descDeathsquito.m_description = dDeathsquito + $"\n\n<color=orange>+{EnhancedSetup.EnhancedVitalityBonus.Value} Vitality Skill</color>";
                };
                descDeathsquito.m_description = dDeathsquito + $"\n\n<color=orange>+{EnhancedSetup.EnhancedVitalityBonus.Value} Vitality Skill</color>";
            }
            else
            {
                // With the flag off, this handler and the Wraith handler both run on each edit of
                // EnhancedCrossbowsBonus, so the two tooltips always show the same number.
                EnhancedSetup.EnhancedCrossbowsBonus.SettingChanged += (a, c) =>
                {
                    descDeathsquito.m_description = dDeathsquito + $"\n\n<color=orange>+{EnhancedSetup.EnhancedCrossbowsBonus.Value} Crossbows Skill</color>";
                };
                descDeathsquito.m_description = dDeathsquito + $"\n\n<color=orange>+{EnhancedSetup.EnhancedCrossbowsBonus.Value} Crossbows Skill</color>";
            }
            // Deer always shows Knives. Wolf uses the same EnhancedKnivesBonus entry when
            // hasRanchingMod is false, so both can change from one edit.
            ItemManager.Item enhancedDeer = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Deer");
            enhancedDeer.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedDeer.RequiredItems.Add("TrophyDeer", 15);
            enhancedDeer.RequiredItems.Add("AncientSeed", 1);
            enhancedDeer.Snapshot(1.6f);
            enhancedDeer.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descDeer = enhancedDeer.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dDeer = descDeer.m_description;
            // Like every other handler here, this one is never unsubscribed. It stays on the entry
            // for as long as the entry exists and keeps this item's SharedData referenced.
            EnhancedSetup.EnhancedKnivesBonus.SettingChanged += (a, c) =>
            {
                descDeer.m_description = dDeer + $"\n\n<color=orange>+{EnhancedSetup.EnhancedKnivesBonus.Value} Knives Skill</color>";
            };
            descDeer.m_description = dDeer + $"\n\n<color=orange>+{EnhancedSetup.EnhancedKnivesBonus.Value} Knives Skill</color>";
            // Draugr has no mod flag and always shows Axes.
            ItemManager.Item enhancedDraugr = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Draugr");
            enhancedDraugr.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedDraugr.RequiredItems.Add("TrophyDraugr", 15);
            enhancedDraugr.RequiredItems.Add("AncientSeed", 1);
            enhancedDraugr.Snapshot(1.6f);
            enhancedDraugr.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descDraugr = enhancedDraugr.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dDraugr = descDraugr.m_description;
            // Dvergr adds a second handler to EnhancedAxesBonus when hasCookingMod is false. A
            // value of 3 would then show "+3 Axes Skill" on both Draugr and Dvergr.
            EnhancedSetup.EnhancedAxesBonus.SettingChanged += (a, c) =>
            {
                descDraugr.m_description = dDraugr + $"\n\n<color=orange>+{EnhancedSetup.EnhancedAxesBonus.Value} Axes Skill</color>";
            };
            descDraugr.m_description = dDraugr + $"\n\n<color=orange>+{EnhancedSetup.EnhancedAxesBonus.Value} Axes Skill</color>";
            // DraugrElite always shows Bows, read from the entry Hatchling falls back to when
            // hasMiningMod is false.
            ItemManager.Item enhancedDraugrElite = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_DraugrElite");
            enhancedDraugrElite.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedDraugrElite.RequiredItems.Add("TrophyDraugrElite", 15);
            enhancedDraugrElite.RequiredItems.Add("AncientSeed", 1);
            enhancedDraugrElite.Snapshot(1.6f);
            enhancedDraugrElite.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descDraugrElite = enhancedDraugrElite.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dDraugrElite = descDraugrElite.m_description;
            // With hasMiningMod false, two handlers listen on EnhancedBowsBonus and both rebuild
            // from their own saved base text whenever it changes.
            EnhancedSetup.EnhancedBowsBonus.SettingChanged += (a, c) =>
            {
                descDraugrElite.m_description = dDraugrElite + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBowsBonus.Value} Bows Skill</color>";
            };
            descDraugrElite.m_description = dDraugrElite + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBowsBonus.Value} Bows Skill</color>";
            // DraugrFem always shows Polearms. SeekerBrute shares EnhancedPolearmsBonus when
            // hasPackHorseMod is false.
            ItemManager.Item enhancedDraugrFem = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_DraugrFem");
            enhancedDraugrFem.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedDraugrFem.RequiredItems.Add("TrophyDraugrFem", 15);
            enhancedDraugrFem.RequiredItems.Add("AncientSeed", 1);
            enhancedDraugrFem.Snapshot(1.6f);
            enhancedDraugrFem.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descDraugrFem = enhancedDraugrFem.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dDraugrFem = descDraugrFem.m_description;
            // The handler is added before the first write, but the order of these two statements
            // does not matter for the result, because both compute the same string from the saved
            // base.
            EnhancedSetup.EnhancedPolearmsBonus.SettingChanged += (a, c) =>
            {
                descDraugrFem.m_description = dDraugrFem + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPolearmsBonus.Value} Polearms Skill</color>";
            };
            descDraugrFem.m_description = dDraugrFem + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPolearmsBonus.Value} Polearms Skill</color>";
            // Dvergr's skill line depends on hasCookingMod.
            ItemManager.Item enhancedDvergr = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Dvergr");
            enhancedDvergr.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedDvergr.RequiredItems.Add("TrophyDvergr", 15);
            enhancedDvergr.RequiredItems.Add("AncientSeed", 1);
            enhancedDvergr.Snapshot(1.6f);
            enhancedDvergr.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descDvergr = enhancedDvergr.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dDvergr = descDvergr.m_description;
            // True shows Cooking from EnhancedCookingBonus, and no other item reads that entry.
            // False shows Axes, the same entry and label that Draugr uses.
            if (TBuffsPlugin.hasCookingMod)
            {
                EnhancedSetup.EnhancedCookingBonus.SettingChanged += (a, c) =>
                {
                    descDvergr.m_description = dDvergr + $"\n\n<color=orange>+{EnhancedSetup.EnhancedCookingBonus.Value} Cooking Skill</color>";
                };
                descDvergr.m_description = dDvergr + $"\n\n<color=orange>+{EnhancedSetup.EnhancedCookingBonus.Value} Cooking Skill</color>";
            }
            else
            {
                // This fallback branch is the second subscriber on EnhancedAxesBonus, so Draugr
                // and Dvergr stay in step.
                EnhancedSetup.EnhancedAxesBonus.SettingChanged += (a, c) =>
                {
                    descDvergr.m_description = dDvergr + $"\n\n<color=orange>+{EnhancedSetup.EnhancedAxesBonus.Value} Axes Skill</color>";
                };
                descDvergr.m_description = dDvergr + $"\n\n<color=orange>+{EnhancedSetup.EnhancedAxesBonus.Value} Axes Skill</color>";
            }
            // Fenring follows the standard recipe, and its skill line depends on hasFarmingMod.
            ItemManager.Item enhancedFenring = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Fenring");
            enhancedFenring.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedFenring.RequiredItems.Add("TrophyFenring", 15);
            enhancedFenring.RequiredItems.Add("AncientSeed", 1);
            enhancedFenring.Snapshot(1.6f);
            enhancedFenring.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descFenring = enhancedFenring.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dFenring = descFenring.m_description;
            // True shows Farming from EnhancedFarmingBonus. False shows Fist from
            // EnhancedFistBonus, which Greydwarf always shows, so with the flag off two tooltips
            // share one number.
            if (TBuffsPlugin.hasFarmingMod)
            {
                EnhancedSetup.EnhancedFarmingBonus.SettingChanged += (a, c) =>
                {
                    descFenring.m_description = dFenring + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFarmingBonus.Value} Farming Skill</color>";
                };
                descFenring.m_description = dFenring + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFarmingBonus.Value} Farming Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedFistBonus.SettingChanged += (a, c) =>
                {
                    descFenring.m_description = dFenring + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFistBonus.Value} Fist Skill</color>";
                };
                descFenring.m_description = dFenring + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFistBonus.Value} Fist Skill</color>";
            }
            // FrostTroll repeats Abomination's setup, and its skill line depends on the same
            // lumberjacking flag.
            ItemManager.Item enhancedFrostTroll = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_FrostTroll");
            enhancedFrostTroll.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedFrostTroll.RequiredItems.Add("TrophyFrostTroll", 15);
            enhancedFrostTroll.RequiredItems.Add("AncientSeed", 1);
            enhancedFrostTroll.Snapshot(1.6f);
            enhancedFrostTroll.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descFrostTroll = enhancedFrostTroll.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dFrostTroll = descFrostTroll.m_description;
            // The same flag and entry as Abomination mean both items always show the same label
            // and number. EnhancedWoodcuttingBonus therefore carries two handlers, and both run on
            // each edit.
            if (TBuffsPlugin.hasLumberjacking)
            {
                EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
                {
                    descFrostTroll.m_description = dFrostTroll + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Lumberjacking Skill</color>";
                };
                descFrostTroll.m_description = dFrostTroll + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Lumberjacking Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
                {
                    descFrostTroll.m_description = dFrostTroll + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Woodcutting Skill</color>";
                };
                descFrostTroll.m_description = dFrostTroll + $"\n\n<color=orange>+{EnhancedSetup.EnhancedWoodcuttingBonus.Value} Woodcutting Skill</color>";
            }
            // Gjall's skill line depends on hasClimbingMod.
            ItemManager.Item enhancedGjall = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Gjall");
            enhancedGjall.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGjall.RequiredItems.Add("TrophyGjall", 15);
            enhancedGjall.RequiredItems.Add("AncientSeed", 1);
            enhancedGjall.Snapshot(1.6f);
            enhancedGjall.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGjall = enhancedGjall.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGjall = descGjall.m_description;
            // True shows Climbing from EnhancedClimbingBonus. False shows Run from
            // EnhancedRunBonus, which Hare always uses.
            if (TBuffsPlugin.hasClimbingMod)
            {
                EnhancedSetup.EnhancedClimbingBonus.SettingChanged += (a, c) =>
                {
                    descGjall.m_description = dGjall + $"\n\n<color=orange>+{EnhancedSetup.EnhancedClimbingBonus.Value} Climbing Skill</color>";
                };
                descGjall.m_description = dGjall + $"\n\n<color=orange>+{EnhancedSetup.EnhancedClimbingBonus.Value} Climbing Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedRunBonus.SettingChanged += (a, c) =>
                {
                    descGjall.m_description = dGjall + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRunBonus.Value} Run Skill</color>";
                };
                descGjall.m_description = dGjall + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRunBonus.Value} Run Skill</color>";
            }
            // Goblin's skill line depends on hasBlacksmithingMod.
            ItemManager.Item enhancedGoblin = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Goblin");
            enhancedGoblin.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGoblin.RequiredItems.Add("TrophyGoblin", 15);
            enhancedGoblin.RequiredItems.Add("AncientSeed", 1);
            enhancedGoblin.Snapshot(1.6f);
            enhancedGoblin.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGoblin = enhancedGoblin.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGoblin = descGoblin.m_description;
            // True shows Blacksmithing from EnhancedBlacksmithingBonus. False falls back to Swords
            // from EnhancedSwordsBonus, the entry Skeleton always shows.
            if (TBuffsPlugin.hasBlacksmithingMod)
            {
                EnhancedSetup.EnhancedBlacksmithingBonus.SettingChanged += (a, c) =>
                {
                    descGoblin.m_description = dGoblin + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBlacksmithingBonus.Value} Blacksmithing Skill</color>";
                };
                descGoblin.m_description = dGoblin + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBlacksmithingBonus.Value} Blacksmithing Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedSwordsBonus.SettingChanged += (a, c) =>
                {
                    descGoblin.m_description = dGoblin + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwordsBonus.Value} Swords Skill</color>";
                };
                descGoblin.m_description = dGoblin + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwordsBonus.Value} Swords Skill</color>";
            }
            // GoblinBrute's skill line depends on hasBuildingMod.
            ItemManager.Item enhancedGoblinBrute = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GoblinBrute");
            enhancedGoblinBrute.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGoblinBrute.RequiredItems.Add("TrophyGoblinBrute", 15);
            enhancedGoblinBrute.RequiredItems.Add("AncientSeed", 1);
            enhancedGoblinBrute.Snapshot(1.6f);
            enhancedGoblinBrute.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGoblinBrute = enhancedGoblinBrute.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGoblinBrute = descGoblinBrute.m_description;
            // True shows Building from EnhancedBuildingBonus. False shows Clubs from
            // EnhancedClubsBonus, which GreydwarfBrute always shows.
            if (TBuffsPlugin.hasBuildingMod)
            {
                EnhancedSetup.EnhancedBuildingBonus.SettingChanged += (a, c) =>
                {
                    descGoblinBrute.m_description = dGoblinBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBuildingBonus.Value} Building Skill</color>";
                };
                descGoblinBrute.m_description = dGoblinBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBuildingBonus.Value} Building Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedClubsBonus.SettingChanged += (a, c) =>
                {
                    descGoblinBrute.m_description = dGoblinBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedClubsBonus.Value} Clubs Skill</color>";
                };
                descGoblinBrute.m_description = dGoblinBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedClubsBonus.Value} Clubs Skill</color>";
            }
            // GoblinShaman's skill line depends on hasForagingMod.
            ItemManager.Item enhancedGoblinShaman = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GoblinShaman");
            enhancedGoblinShaman.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGoblinShaman.RequiredItems.Add("TrophyGoblinShaman", 15);
            enhancedGoblinShaman.RequiredItems.Add("AncientSeed", 1);
            enhancedGoblinShaman.Snapshot(1.6f);
            enhancedGoblinShaman.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGoblinShaman = enhancedGoblinShaman.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGoblinShaman = descGoblinShaman.m_description;
            // True shows Foraging from EnhancedForagingBonus. False shows Elemental Magic from
            // EnhancedElementalMagicBonus, the entry Surtling always reads.
            if (TBuffsPlugin.hasForagingMod)
            {
                EnhancedSetup.EnhancedForagingBonus.SettingChanged += (a, c) =>
                {
                    descGoblinShaman.m_description = dGoblinShaman + $"\n\n<color=orange>+{EnhancedSetup.EnhancedForagingBonus.Value} Foraging Skill</color>";
                };
                descGoblinShaman.m_description = dGoblinShaman + $"\n\n<color=orange>+{EnhancedSetup.EnhancedForagingBonus.Value} Foraging Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedElementalMagicBonus.SettingChanged += (a, c) =>
                {
                    descGoblinShaman.m_description = dGoblinShaman + $"\n\n<color=orange>+{EnhancedSetup.EnhancedElementalMagicBonus.Value} Elemental Magic Skill</color>";
                };
                descGoblinShaman.m_description = dGoblinShaman + $"\n\n<color=orange>+{EnhancedSetup.EnhancedElementalMagicBonus.Value} Elemental Magic Skill</color>";
            }
            // Greydwarf has no flag and always shows Fist. It shares that entry with Fenring's
            // fallback branch.
            ItemManager.Item enhancedGreydwarf = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Greydwarf");
            enhancedGreydwarf.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGreydwarf.RequiredItems.Add("TrophyGreydwarf", 15);
            enhancedGreydwarf.RequiredItems.Add("AncientSeed", 1);
            enhancedGreydwarf.Snapshot(1.6f);
            enhancedGreydwarf.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGreydwarf = enhancedGreydwarf.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGreydwarf = descGreydwarf.m_description;
            // When hasFarmingMod is false, this handler and Fenring's both run on each
            // EnhancedFistBonus edit.
            EnhancedSetup.EnhancedFistBonus.SettingChanged += (a, c) =>
            {
                descGreydwarf.m_description = dGreydwarf + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFistBonus.Value} Fist Skill</color>";
            };
            descGreydwarf.m_description = dGreydwarf + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFistBonus.Value} Fist Skill</color>";
            // GreydwarfBrute always shows Clubs. It shares EnhancedClubsBonus with GoblinBrute's
            // fallback branch.
            ItemManager.Item enhancedGreydwarfBrute = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GreydwarfBrute");
            enhancedGreydwarfBrute.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGreydwarfBrute.RequiredItems.Add("TrophyGreydwarfBrute", 15);
            enhancedGreydwarfBrute.RequiredItems.Add("AncientSeed", 1);
            enhancedGreydwarfBrute.Snapshot(1.6f);
            enhancedGreydwarfBrute.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGreydwarfBrute = enhancedGreydwarfBrute.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGreydwarfBrute = descGreydwarfBrute.m_description;
            EnhancedSetup.EnhancedClubsBonus.SettingChanged += (a, c) =>
            {
                descGreydwarfBrute.m_description = dGreydwarfBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedClubsBonus.Value} Clubs Skill</color>";
            };
            descGreydwarfBrute.m_description = dGreydwarfBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedClubsBonus.Value} Clubs Skill</color>";
            // GreydwarfShaman always shows Spears. Seeker falls back to the same
            // EnhancedSpearsBonus entry when hasThirdEyeMod is false.
            ItemManager.Item enhancedGreydwarfShaman = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GreydwarfShaman");
            enhancedGreydwarfShaman.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGreydwarfShaman.RequiredItems.Add("TrophyGreydwarfShaman", 15);
            enhancedGreydwarfShaman.RequiredItems.Add("AncientSeed", 1);
            enhancedGreydwarfShaman.Snapshot(1.6f);
            enhancedGreydwarfShaman.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGreydwarfShaman = enhancedGreydwarfShaman.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGreydwarfShaman = descGreydwarfShaman.m_description;
            EnhancedSetup.EnhancedSpearsBonus.SettingChanged += (a, c) =>
            {
                descGreydwarfShaman.m_description = dGreydwarfShaman + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSpearsBonus.Value} Spears Skill</color>";
            };
            descGreydwarfShaman.m_description = dGreydwarfShaman + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSpearsBonus.Value} Spears Skill</color>";
            // Growth's skill line depends on hasFermenterSkillMod.
            ItemManager.Item enhancedGrowth = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Growth");
            enhancedGrowth.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedGrowth.RequiredItems.Add("TrophyGrowth", 15);
            enhancedGrowth.RequiredItems.Add("AncientSeed", 1);
            enhancedGrowth.Snapshot(1.6f);
            enhancedGrowth.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descGrowth = enhancedGrowth.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dGrowth = descGrowth.m_description;
            // True shows the label exactly as written, "FermenterSkill Skill", from
            // EnhancedFermenterSkillBonus. False shows Blocking from the entry Blob already uses.
            if (TBuffsPlugin.hasFermenterSkillMod)
            {
                EnhancedSetup.EnhancedFermenterSkillBonus.SettingChanged += (a, c) =>
                {
                    descGrowth.m_description = dGrowth + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFermenterSkillBonus.Value} FermenterSkill Skill</color>";
                };
                descGrowth.m_description = dGrowth + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFermenterSkillBonus.Value} FermenterSkill Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedBlockingBonus.SettingChanged += (a, c) =>
                {
                    descGrowth.m_description = dGrowth + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBlockingBonus.Value} Blocking Skill</color>";
                };
                descGrowth.m_description = dGrowth + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBlockingBonus.Value} Blocking Skill</color>";
            }
            // Hare always shows Run. It shares EnhancedRunBonus with Gjall when hasClimbingMod is
            // false.
            ItemManager.Item enhancedHare = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Hare");
            enhancedHare.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedHare.RequiredItems.Add("TrophyHare", 15);
            enhancedHare.RequiredItems.Add("AncientSeed", 1);
            enhancedHare.Snapshot(1.6f);
            enhancedHare.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descHare = enhancedHare.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dHare = descHare.m_description;
            EnhancedSetup.EnhancedRunBonus.SettingChanged += (a, c) =>
            {
                descHare.m_description = dHare + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRunBonus.Value} Run Skill</color>";
            };
            descHare.m_description = dHare + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRunBonus.Value} Run Skill</color>";
            // Hatchling's skill line depends on hasMiningMod.
            ItemManager.Item enhancedHatchling = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Hatchling");
            enhancedHatchling.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedHatchling.RequiredItems.Add("TrophyHatchling", 15);
            enhancedHatchling.RequiredItems.Add("AncientSeed", 1);
            enhancedHatchling.Snapshot(1.6f);
            enhancedHatchling.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descHatchling = enhancedHatchling.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dHatchling = descHatchling.m_description;
            // True shows Mining from EnhancedMiningBonus. False shows Bows, matching DraugrElite's
            // entry and label.
            if (TBuffsPlugin.hasMiningMod)
            {
                EnhancedSetup.EnhancedMiningBonus.SettingChanged += (a, c) =>
                {
                    descHatchling.m_description = dHatchling + $"\n\n<color=orange>+{EnhancedSetup.EnhancedMiningBonus.Value} Mining Skill</color>";
                };
                descHatchling.m_description = dHatchling + $"\n\n<color=orange>+{EnhancedSetup.EnhancedMiningBonus.Value} Mining Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedBowsBonus.SettingChanged += (a, c) =>
                {
                    descHatchling.m_description = dHatchling + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBowsBonus.Value} Bows Skill</color>";
                };
                descHatchling.m_description = dHatchling + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBowsBonus.Value} Bows Skill</color>";
            }
            // Leech always shows Fishing, and no other item in this method reads
            // EnhancedFishingBonus, so an edit to that entry updates this tooltip alone.
            ItemManager.Item enhancedLeech = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Leech");
            enhancedLeech.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedLeech.RequiredItems.Add("TrophyLeech", 15);
            enhancedLeech.RequiredItems.Add("AncientSeed", 1);
            enhancedLeech.Snapshot(1.6f);
            enhancedLeech.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descLeech = enhancedLeech.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dLeech = descLeech.m_description;
            EnhancedSetup.EnhancedFishingBonus.SettingChanged += (a, c) =>
            {
                descLeech.m_description = dLeech + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFishingBonus.Value} Fishing Skill</color>";
            };
            descLeech.m_description = dLeech + $"\n\n<color=orange>+{EnhancedSetup.EnhancedFishingBonus.Value} Fishing Skill</color>";
            // Lox always shows Riding, and EnhancedRidingBonus has no other subscriber here.
            ItemManager.Item enhancedLox = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Lox");
            enhancedLox.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedLox.RequiredItems.Add("TrophyLox", 15);
            enhancedLox.RequiredItems.Add("AncientSeed", 1);
            enhancedLox.Snapshot(1.6f);
            enhancedLox.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descLox = enhancedLox.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dLox = descLox.m_description;
            EnhancedSetup.EnhancedRidingBonus.SettingChanged += (a, c) =>
            {
                descLox.m_description = dLox + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRidingBonus.Value} Riding Skill</color>";
            };
            descLox.m_description = dLox + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRidingBonus.Value} Riding Skill</color>";
            // Neck always shows Swim. Serpent falls back to EnhancedSwimBonus when hasSailingMod
            // is false.
            ItemManager.Item enhancedNeck = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Neck");
            enhancedNeck.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedNeck.RequiredItems.Add("TrophyNeck", 15);
            enhancedNeck.RequiredItems.Add("AncientSeed", 1);
            enhancedNeck.Snapshot(1.6f);
            enhancedNeck.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descNeck = enhancedNeck.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dNeck = descNeck.m_description;
            EnhancedSetup.EnhancedSwimBonus.SettingChanged += (a, c) =>
            {
                descNeck.m_description = dNeck + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwimBonus.Value} Swim Skill</color>";
            };
            descNeck.m_description = dNeck + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwimBonus.Value} Swim Skill</color>";
            // Seeker's skill line depends on hasThirdEyeMod.
            ItemManager.Item enhancedSeeker = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Seeker");
            enhancedSeeker.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSeeker.RequiredItems.Add("TrophySeeker", 15);
            enhancedSeeker.RequiredItems.Add("AncientSeed", 1);
            enhancedSeeker.Snapshot(1.6f);
            enhancedSeeker.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSeeker = enhancedSeeker.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSeeker = descSeeker.m_description;
            // True reads EnhancedThirEyeBonus and shows the label "ThirdEye Skill". False falls
            // back to Spears, the entry GreydwarfShaman always shows.
            if (TBuffsPlugin.hasThirdEyeMod)
            {
                EnhancedSetup.EnhancedThirEyeBonus.SettingChanged += (a, c) =>
                {
                    descSeeker.m_description = dSeeker + $"\n\n<color=orange>+{EnhancedSetup.EnhancedThirEyeBonus.Value} ThirdEye Skill</color>";
                };
                descSeeker.m_description = dSeeker + $"\n\n<color=orange>+{EnhancedSetup.EnhancedThirEyeBonus.Value} ThirdEye Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedSpearsBonus.SettingChanged += (a, c) =>
                {
                    descSeeker.m_description = dSeeker + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSpearsBonus.Value} Spears Skill</color>";
                };
                descSeeker.m_description = dSeeker + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSpearsBonus.Value} Spears Skill</color>";
            }
            // SeekerBrute's skill line depends on hasPackHorseMod.
            ItemManager.Item enhancedSeekerBrute = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_SeekerBrute");
            enhancedSeekerBrute.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSeekerBrute.RequiredItems.Add("TrophySeekerBrute", 15);
            enhancedSeekerBrute.RequiredItems.Add("AncientSeed", 1);
            enhancedSeekerBrute.Snapshot(1.6f);
            enhancedSeekerBrute.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSeekerBrute = enhancedSeekerBrute.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSeekerBrute = descSeekerBrute.m_description;
            // True shows PackHorse from EnhancedPackHorseBonus. False shows Polearms, shared with
            // DraugrFem.
            if (TBuffsPlugin.hasPackHorseMod)
            {
                EnhancedSetup.EnhancedPackHorseBonus.SettingChanged += (a, c) =>
                {
                    descSeekerBrute.m_description = dSeekerBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPackHorseBonus.Value} PackHorse Skill</color>";
                };
                descSeekerBrute.m_description = dSeekerBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPackHorseBonus.Value} PackHorse Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedPolearmsBonus.SettingChanged += (a, c) =>
                {
                    descSeekerBrute.m_description = dSeekerBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPolearmsBonus.Value} Polearms Skill</color>";
                };
                descSeekerBrute.m_description = dSeekerBrute + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPolearmsBonus.Value} Polearms Skill</color>";
            }
            // Serpent's skill line depends on hasSailingMod.
            ItemManager.Item enhancedSerpent = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Serpent");
            enhancedSerpent.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSerpent.RequiredItems.Add("TrophySerpent", 15);
            enhancedSerpent.RequiredItems.Add("AncientSeed", 1);
            enhancedSerpent.Snapshot(1.6f);
            enhancedSerpent.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSerpent = enhancedSerpent.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSerpent = descSerpent.m_description;
            // True shows Sailing from EnhancedSailingBonus. False shows Swim, the entry Neck
            // always uses.
            if (TBuffsPlugin.hasSailingMod)
            {
                EnhancedSetup.EnhancedSailingBonus.SettingChanged += (a, c) =>
                {
                    descSerpent.m_description = dSerpent + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSailingBonus.Value} Sailing Skill</color>";
                };
                descSerpent.m_description = dSerpent + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSailingBonus.Value} Sailing Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedSwimBonus.SettingChanged += (a, c) =>
                {
                    descSerpent.m_description = dSerpent + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwimBonus.Value} Swim Skill</color>";
                };
                descSerpent.m_description = dSerpent + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwimBonus.Value} Swim Skill</color>";
            }
            // SGolem always shows Pickaxes, and EnhancedPickaxesBonus has no other subscriber in
            // this method.
            ItemManager.Item enhancedSGolem = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_SGolem");
            enhancedSGolem.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSGolem.RequiredItems.Add("TrophySGolem", 15);
            enhancedSGolem.RequiredItems.Add("AncientSeed", 1);
            enhancedSGolem.Snapshot(1.6f);
            enhancedSGolem.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSGolem = enhancedSGolem.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSGolem = descSGolem.m_description;
            EnhancedSetup.EnhancedPickaxesBonus.SettingChanged += (a, c) =>
            {
                descSGolem.m_description = dSGolem + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPickaxesBonus.Value} Pickaxes Skill</color>";
            };
            descSGolem.m_description = dSGolem + $"\n\n<color=orange>+{EnhancedSetup.EnhancedPickaxesBonus.Value} Pickaxes Skill</color>";
            // Skeleton always shows Swords, shared with Goblin when hasBlacksmithingMod is false.
            ItemManager.Item enhancedSkeleton = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Skeleton");
            enhancedSkeleton.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSkeleton.RequiredItems.Add("TrophySkeleton", 15);
            enhancedSkeleton.RequiredItems.Add("AncientSeed", 1);
            enhancedSkeleton.Snapshot(1.6f);
            enhancedSkeleton.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSkeleton = enhancedSkeleton.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSkeleton = descSkeleton.m_description;
            EnhancedSetup.EnhancedSwordsBonus.SettingChanged += (a, c) =>
            {
                descSkeleton.m_description = dSkeleton + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwordsBonus.Value} Swords Skill</color>";
            };
            descSkeleton.m_description = dSkeleton + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSwordsBonus.Value} Swords Skill</color>";
            // SkeletonPoison always shows Blood Magic. It shares the entry with Cultist when
            // hasJewelcraftingMod is false.
            ItemManager.Item enhancedSkeletonPoison = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_SkeletonPoison");
            enhancedSkeletonPoison.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSkeletonPoison.RequiredItems.Add("TrophySkeletonPoison", 15);
            enhancedSkeletonPoison.RequiredItems.Add("AncientSeed", 1);
            enhancedSkeletonPoison.Snapshot(1.6f);
            enhancedSkeletonPoison.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSkeletonPoison = enhancedSkeletonPoison.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSkeletonPoison = descSkeletonPoison.m_description;
            EnhancedSetup.EnhancedBloodMagicBonus.SettingChanged += (a, c) =>
            {
                descSkeletonPoison.m_description = dSkeletonPoison + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBloodMagicBonus.Value} Blood Magic Skill</color>";
            };
            descSkeletonPoison.m_description = dSkeletonPoison + $"\n\n<color=orange>+{EnhancedSetup.EnhancedBloodMagicBonus.Value} Blood Magic Skill</color>";
            // Surtling always shows Elemental Magic, shared with GoblinShaman when hasForagingMod
            // is false.
            ItemManager.Item enhancedSurtling = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Surtling");
            enhancedSurtling.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedSurtling.RequiredItems.Add("TrophySurtling", 15);
            enhancedSurtling.RequiredItems.Add("AncientSeed", 1);
            enhancedSurtling.Snapshot(1.6f);
            enhancedSurtling.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descSurtling = enhancedSurtling.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dSurtling = descSurtling.m_description;
            EnhancedSetup.EnhancedElementalMagicBonus.SettingChanged += (a, c) =>
            {
                descSurtling.m_description = dSurtling + $"\n\n<color=orange>+{EnhancedSetup.EnhancedElementalMagicBonus.Value} Elemental Magic Skill</color>";
            };
            descSurtling.m_description = dSurtling + $"\n\n<color=orange>+{EnhancedSetup.EnhancedElementalMagicBonus.Value} Elemental Magic Skill</color>";
            // Tick's skill line depends on hasTenacityMod.
            ItemManager.Item enhancedTick = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Tick");
            enhancedTick.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedTick.RequiredItems.Add("TrophyTick", 15);
            enhancedTick.RequiredItems.Add("AncientSeed", 1);
            enhancedTick.Snapshot(1.6f);
            enhancedTick.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descTick = enhancedTick.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dTick = descTick.m_description;
            // True shows Tenacity from EnhancedTenacityBonus. False shows Sneak, the same entry
            // Boar always uses.
            if (TBuffsPlugin.hasTenacityMod)
            {
                EnhancedSetup.EnhancedTenacityBonus.SettingChanged += (a, c) =>
                {
                    descTick.m_description = dTick + $"\n\n<color=orange>+{EnhancedSetup.EnhancedTenacityBonus.Value} Tenacity Skill</color>";
                };
                descTick.m_description = dTick + $"\n\n<color=orange>+{EnhancedSetup.EnhancedTenacityBonus.Value} Tenacity Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedSneakBonus.SettingChanged += (a, c) =>
                {
                    descTick.m_description = dTick + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSneakBonus.Value} Sneak Skill</color>";
                };
                descTick.m_description = dTick + $"\n\n<color=orange>+{EnhancedSetup.EnhancedSneakBonus.Value} Sneak Skill</color>";
            }
            // Ulv always shows Jump, and EnhancedJumpBonus has no other subscriber here.
            ItemManager.Item enhancedUlv = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Ulv");
            enhancedUlv.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedUlv.RequiredItems.Add("TrophyUlv", 15);
            enhancedUlv.RequiredItems.Add("AncientSeed", 1);
            enhancedUlv.Snapshot(1.6f);
            enhancedUlv.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descUlv = enhancedUlv.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dUlv = descUlv.m_description;
            EnhancedSetup.EnhancedJumpBonus.SettingChanged += (a, c) =>
            {
                descUlv.m_description = dUlv + $"\n\n<color=orange>+{EnhancedSetup.EnhancedJumpBonus.Value} Jump Skill</color>";
            };
            descUlv.m_description = dUlv + $"\n\n<color=orange>+{EnhancedSetup.EnhancedJumpBonus.Value} Jump Skill</color>";
            // Wolf's skill line depends on hasRanchingMod.
            ItemManager.Item enhancedWolf = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Wolf");
            enhancedWolf.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedWolf.RequiredItems.Add("TrophyWolf", 15);
            enhancedWolf.RequiredItems.Add("AncientSeed", 1);
            enhancedWolf.Snapshot(1.6f);
            enhancedWolf.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descWolf = enhancedWolf.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dWolf = descWolf.m_description;
            // True shows Ranching from EnhancedRanchingBonus. False shows Knives, shared with
            // Deer.
            if (TBuffsPlugin.hasRanchingMod)
            {
                EnhancedSetup.EnhancedRanchingBonus.SettingChanged += (a, c) =>
                {
                    descWolf.m_description = dWolf + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRanchingBonus.Value} Ranching Skill</color>";
                };
                descWolf.m_description = dWolf + $"\n\n<color=orange>+{EnhancedSetup.EnhancedRanchingBonus.Value} Ranching Skill</color>";
            }
            else
            {
                EnhancedSetup.EnhancedKnivesBonus.SettingChanged += (a, c) =>
                {
                    descWolf.m_description = dWolf + $"\n\n<color=orange>+{EnhancedSetup.EnhancedKnivesBonus.Value} Knives Skill</color>";
                };
                descWolf.m_description = dWolf + $"\n\n<color=orange>+{EnhancedSetup.EnhancedKnivesBonus.Value} Knives Skill</color>";
            }
            // Wraith is the last item, and Init returns right after it. The local Item objects go
            // out of scope, but each handler still holds its SharedData and base text, so later
            // config edits keep updating the tooltip.
            ItemManager.Item enhancedWraith = new ItemManager.Item(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Wraith");
            enhancedWraith.Crafting.Add("BTB_CursedTrunk", 1);
            enhancedWraith.RequiredItems.Add("TrophyWraith", 15);
            enhancedWraith.RequiredItems.Add("AncientSeed", 1);
            enhancedWraith.Snapshot(1.6f);
            enhancedWraith.Configurable = ItemManager.Configurability.Disabled;
            ItemDrop.ItemData.SharedData descWraith = enhancedWraith.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            string dWraith = descWraith.m_description;
            // Wraith always shows Crossbows, so EnhancedCrossbowsBonus has one subscriber, or two
            // when hasVitalityMod is false and Deathsquito falls back to it.
            EnhancedSetup.EnhancedCrossbowsBonus.SettingChanged += (a, c) =>
            {
                descWraith.m_description = dWraith + $"\n\n<color=orange>+{EnhancedSetup.EnhancedCrossbowsBonus.Value} Crossbows Skill</color>";
            };
            descWraith.m_description = dWraith + $"\n\n<color=orange>+{EnhancedSetup.EnhancedCrossbowsBonus.Value} Crossbows Skill</color>";
        }
    }
}
