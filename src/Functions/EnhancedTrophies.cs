/*
 * Registers crafted trophy items and ties their tooltip text to configuration values. Init passes
 * the ObjectDB to one private builder per creature. Each builder adds a PrefabSetup prefab to the
 * ObjectDB, and also to the ZNetScene when one exists. It then builds a recipe at the cursed trunk
 * from ten of the matching trophy plus three AncientSeed and hands it to Helper.AddRecipe. Last,
 * it appends an orange skill-bonus line to the item description and hooks a config entry's
 * SettingChanged so that line is rebuilt. The prefabs, trunk, Plugin flags and EnhancedSetup
 * entries are static state that must be ready before Init.
 */
using TrophyBuffs.ConfigData;
using TrophyBuffs.Utils;
using UnityEngine;

namespace TrophyBuffs.Functions;

///<summary>Generates all of the Enhanced Trophies.</summary>
abstract class EnhancedTrophies
{
    /// <summary>
    /// Expression-bodied, so the singleton is read again on every access instead of being cached
    /// when the class loads; each builder sees the scene as it stands at that moment. The if
    /// (zScene) guards rely on Unity's bool conversion, which is false both for null and for a
    /// destroyed object.
    /// </summary>
    private static ZNetScene zScene => ZNetScene.instance;

    /// <summary>
    /// Expects an ObjectDB that already holds the vanilla trophies and AncientSeed, because every
    /// builder calls GetComponent on the GetItemPrefab result with no null check. If a lookup
    /// yields null, the call throws and the builders listed after it never run. The builders share
    /// no mutable state except the config events they subscribe to. Order therefore only matters
    /// for how far the list gets when one of them fails.
    /// </summary>
    public static void Init(ObjectDB objectDB)
    {
        // Thirty-six calls in alphabetical order. Each uses its own PrefabSetup prefab and recipe
        // name, so removing one call drops only that trophy's registration, recipe and description
        // hook.
        Abomination(objectDB);
        Blob(objectDB);
        Boar(objectDB);
        Cultist(objectDB);
        Deathsquito(objectDB);
        Deer(objectDB);
        Draugr(objectDB);
        DraugrElite(objectDB);
        DraugrFem(objectDB);
        Dvergr(objectDB);
        Fenring(objectDB);
        // Together with Abomination, this is one of two builders that can end up on
        // EnhancedWoodcuttingBonus. A change to that single value then rewrites both descriptions.
        FrostTroll(objectDB);
        Gjall(objectDB);
        Goblin(objectDB);
        GoblinBrute(objectDB);
        GoblinShaman(objectDB);
        // Greydwarf's branch is chosen by _hasSoulCatcher; every other conditional builder tests a
        // flag ending in Mod.
        Greydwarf(objectDB);
        GreydwarfBrute(objectDB);
        GreydwarfShaman(objectDB);
        Growth(objectDB);
        Hare(objectDB);
        Hatchling(objectDB);
        Leech(objectDB);
        Lox(objectDB);
        Neck(objectDB);
        Seeker(objectDB);
        SeekerBrute(objectDB);
        Serpent(objectDB);
        SGolem(objectDB);
        Skeleton(objectDB);
        SkeletonPoison(objectDB);
        Surtling(objectDB);
        Tick(objectDB);
        Ulv(objectDB);
        Wolf(objectDB);
        Wraith(objectDB);
    }


    ///<summary>Generates the Enhanced Abomination Trophy.</summary>
    private static void Abomination(ObjectDB objectDB)
    {
        // Registration happens before the recipe is built, because recipe.m_item below is taken
        // from this same prefab's ItemDrop component.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedAbomination, true);
        // Runs only when a scene instance is live. Without one, the trophy is registered in the
        // ObjectDB alone, and the recipe and description steps still run.
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedAbomination, true);
        }
        // Recipe is a ScriptableObject, so Unity requires CreateInstance rather than a
        // constructor.
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        // The Recipe_Enhanced prefix plus the creature name gives each of the thirty-six recipes a
        // distinct name.
        recipe.name = "Recipe_EnhancedAbomination";
        recipe.m_item = PrefabSetup._enhancedAbomination.GetComponent<ItemDrop>();
        // A single trophy per craft. The values of 1 for the quality multiplier and the minimum
        // station level are the same in every builder in this class.
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        // Every enhanced trophy is crafted at the cursed trunk. Its prefab must carry a
        // CraftingStation component, or GetComponent hands back null here.
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        // False, so the crafter must supply every entry in m_resources, not just one of them.
        recipe.m_requireOnlyOneIngredient = false;
        // Exactly two requirements, matching all the other builders: ten of the creature's vanilla
        // trophy and three AncientSeed. Each has a per-level amount of 1, recovery enabled, and a
        // zero extra amount.
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // The lookup result is dereferenced directly, so TrophyAbomination must already be
                // in objectDB. A null result throws here, before AddRecipe is reached.
                m_resItem = objectDB.GetItemPrefab("TrophyAbomination").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        // Called only after m_resources is filled in, so Helper.AddRecipe receives the finished
        // recipe object.
        Helper.AddRecipe(objectDB, recipe, true);

        // The description edits below write into the shared data reached through the prefab's
        // ItemDrop, not into a local copy of the text.
        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedAbomination.GetComponent<ItemDrop>().m_itemData.m_shared;
        // Captured once, so every rebuild starts from the text without any bonus line. Appending
        // to the live m_description instead would stack one more line on each config change.
        // Example: a value of 5 gives the original text, a blank line, then +5 Lumberjacking Skill
        // in orange.
        string defaultDescription = shared.m_description;
        // The flag is read only here. The skill named in the description stays fixed until this
        // builder runs again, even if the flag changes in between.
        if (Plugin._hasLumberjackingMod)
        {
            // The closure keeps the locals shared and defaultDescription alive. It reads Value
            // afresh on every change and ignores the sender and event arguments.
            EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Lumberjacking Skill</color>", EnhancedSetup.EnhancedWoodcuttingBonus.Value);
            };
            // Also written right away, because the handler above reacts only to later changes.
            // Without this line the bonus text would be missing until the first change.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Lumberjacking Skill</color>", EnhancedSetup.EnhancedWoodcuttingBonus.Value);
        }
        else
        {
            // Both branches use the same EnhancedWoodcuttingBonus entry; only the label differs,
            // Woodcutting here instead of Lumberjacking.
            EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>", EnhancedSetup.EnhancedWoodcuttingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>", EnhancedSetup.EnhancedWoodcuttingBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Blob Trophy.</summary>
    private static void Blob(ObjectDB objectDB)
    {
        // Same ordering as the other builders: the blob prefab is registered first, since m_item
        // is read from it a few lines below.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedBlob, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedBlob, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedBlob";
        recipe.m_item = PrefabSetup._enhancedBlob.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyBlob plus three AncientSeed. Both names must resolve in objectDB, or
                // GetComponent is called on a null result and throws.
                m_resItem = objectDB.GetItemPrefab("TrophyBlob").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedBlob.GetComponent<ItemDrop>().m_itemData.m_shared;
        // The baseline for every rebuild. Blob has no mod check, so it always names the blocking
        // skill.
        string defaultDescription = shared.m_description;
        // EnhancedBlockingBonus is also Growth's entry when the fermenting flag is off. One change
        // then fires both handlers, and each rewrites only its own trophy's shared data.
        EnhancedSetup.EnhancedBlockingBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>", EnhancedSetup.EnhancedBlockingBonus.Value);
        };
        // Example: a value of 3 gives the baseline, two newlines, then +3 Blocking Skill inside an
        // orange color tag.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>", EnhancedSetup.EnhancedBlockingBonus.Value);
    }


    ///<summary>Generates the Enhanced Boar Trophy.</summary>
    private static void Boar(ObjectDB objectDB)
    {
        // Registers the boar prefab ahead of the recipe that points at its ItemDrop.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedBoar, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedBoar, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedBoar";
        recipe.m_item = PrefabSetup._enhancedBoar.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // TrophyBoar times ten plus AncientSeed times three, all required together because
                // the only-one mode is off.
                m_resItem = objectDB.GetItemPrefab("TrophyBoar").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedBoar.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The sneak entry is also what Tick subscribes to when the tenacity flag is off. A single
        // change can therefore update two descriptions.
        EnhancedSetup.EnhancedSneakBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>", EnhancedSetup.EnhancedSneakBonus.Value);
        };
        // Format fills {0} with the entry's current value. Example: 2 renders as +2 Sneak Skill
        // after a blank line.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>", EnhancedSetup.EnhancedSneakBonus.Value);
    }


    ///<summary>Generates the Enhanced Cultist Trophy.</summary>
    private static void Cultist(ObjectDB objectDB)
    {
        // The cultist prefab enters the ObjectDB, and the scene when present, before any recipe
        // data refers to it.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedCultist, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedCultist, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedCultist";
        recipe.m_item = PrefabSetup._enhancedCultist.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // TrophyCultist must exist in objectDB for this lookup to succeed; it is paired
                // with the usual three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyCultist").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedCultist.GetComponent<ItemDrop>().m_itemData.m_shared;
        // Taken before either branch appends anything, so both possible handlers rebuild from the
        // same unmodified text.
        string defaultDescription = shared.m_description;
        // With the jewelcrafting flag set, the trophy advertises the jewelcrafting entry.
        // Otherwise it advertises blood magic. Exactly one of the two entries gets a handler for
        // this trophy.
        if (Plugin._hasJewelcraftingMod)
        {
            EnhancedSetup.EnhancedJewelcraftingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Jewelcrafting Skill</color>", EnhancedSetup.EnhancedJewelcraftingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Jewelcrafting Skill</color>", EnhancedSetup.EnhancedJewelcraftingBonus.Value);
        }
        else
        {
            // Fallback branch. EnhancedBloodMagicBonus also drives SkeletonPoison's description,
            // so changing it rewrites both.
            EnhancedSetup.EnhancedBloodMagicBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>", EnhancedSetup.EnhancedBloodMagicBonus.Value);
            };
            // Example: a value of 4 gives the original text followed by +4 Blood Magic Skill in
            // orange.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>", EnhancedSetup.EnhancedBloodMagicBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Deathsquito Trophy.</summary>
    private static void Deathsquito(ObjectDB objectDB)
    {
        // Registers the deathsquito prefab. The zScene guard below skips only the scene
        // registration, not the rest of the builder.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedDeathsquito, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedDeathsquito, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedDeathsquito";
        recipe.m_item = PrefabSetup._enhancedDeathsquito.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyDeathsquito and three AncientSeed. A null lookup for either name
                // throws before the recipe is handed over.
                m_resItem = objectDB.GetItemPrefab("TrophyDeathsquito").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedDeathsquito.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The vitality flag picks the vitality entry. Otherwise the crossbows entry, which Wraith
        // also subscribes to, supplies the number.
        if (Plugin._hasVitalityMod)
        {
            // The handler is attached before the initial write; both produce the same string for
            // the same Value.
            EnhancedSetup.EnhancedVitalityBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Vitality Skill</color>", EnhancedSetup.EnhancedVitalityBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Vitality Skill</color>", EnhancedSetup.EnhancedVitalityBonus.Value);
        }
        else
        {
            EnhancedSetup.EnhancedCrossbowsBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>", EnhancedSetup.EnhancedCrossbowsBonus.Value);
            };
            // Example: a crossbows value of 6 appends a blank line and +6 Crossbows Skill to the
            // stored default.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>", EnhancedSetup.EnhancedCrossbowsBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Deer Trophy.</summary>
    private static void Deer(ObjectDB objectDB)
    {
        // The deer prefab is registered first so the recipe's m_item can be taken from it.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedDeer, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedDeer, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedDeer";
        recipe.m_item = PrefabSetup._enhancedDeer.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Requires ten TrophyDeer in addition to the three AncientSeed every builder asks
                // for.
                m_resItem = objectDB.GetItemPrefab("TrophyDeer").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedDeer.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check for the deer. EnhancedKnivesBonus is also Wolf's entry when the ranching
        // flag is off.
        EnhancedSetup.EnhancedKnivesBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Knives Skill</color>", EnhancedSetup.EnhancedKnivesBonus.Value);
        };
        // Sets the text once now, so the bonus appears before any config change fires the handler
        // above.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Knives Skill</color>", EnhancedSetup.EnhancedKnivesBonus.Value);
    }


    ///<summary>Generates the Enhanced Draugr Trophy.</summary>
    private static void Draugr(ObjectDB objectDB)
    {
        // Registers the draugr prefab before the recipe that points at it.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedDraugr, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedDraugr, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedDraugr";
        recipe.m_item = PrefabSetup._enhancedDraugr.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyDraugr are consumed per craft, plus three AncientSeed; the amounts
                // match every other builder here.
                m_resItem = objectDB.GetItemPrefab("TrophyDraugr").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedDraugr.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // EnhancedAxesBonus also feeds Dvergr's description when the cooking flag is off. Both
        // handlers read the same Value.
        EnhancedSetup.EnhancedAxesBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Axes Skill</color>", EnhancedSetup.EnhancedAxesBonus.Value);
        };
        // Example: a value of 1 produces the default text, an empty line, then +1 Axes Skill.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Axes Skill</color>", EnhancedSetup.EnhancedAxesBonus.Value);
    }


    ///<summary>Generates the Enhanced Draugr Elite Trophy.</summary>
    private static void DraugrElite(ObjectDB objectDB)
    {
        // The elite draugr prefab is registered separately from the plain draugr one and gets its
        // own recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedDraugrElite, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedDraugrElite, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedDraugrElite";
        recipe.m_item = PrefabSetup._enhancedDraugrElite.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Keyed on TrophyDraugrElite, a different item from the plain draugr trophy, so
                // the two recipes do not share an ingredient apart from AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyDraugrElite").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedDraugrElite.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The bows entry is shared with Hatchling's non-mining branch.
        EnhancedSetup.EnhancedBowsBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Bows Skill</color>", EnhancedSetup.EnhancedBowsBonus.Value);
        };
        // defaultDescription, read just above, is the text before this write, so later handler
        // calls replace this suffix instead of adding to it.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Bows Skill</color>", EnhancedSetup.EnhancedBowsBonus.Value);
    }


    ///<summary>Generates the Enhanced DraugrFem Trophy.</summary>
    private static void DraugrFem(ObjectDB objectDB)
    {
        // Registers the DraugrFem prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedDraugrFem, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedDraugrFem, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedDraugrFem";
        recipe.m_item = PrefabSetup._enhancedDraugrFem.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Needs ten TrophyDraugrFem and three AncientSeed in one craft.
                m_resItem = objectDB.GetItemPrefab("TrophyDraugrFem").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedDraugrFem.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The polearms entry is also picked by SeekerBrute when the packhorse flag is off. A
        // change to it updates both trophies.
        EnhancedSetup.EnhancedPolearmsBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Polearms Skill</color>", EnhancedSetup.EnhancedPolearmsBonus.Value);
        };
        // Example: 7 yields +7 Polearms Skill beneath a blank line.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Polearms Skill</color>", EnhancedSetup.EnhancedPolearmsBonus.Value);
    }


    ///<summary>Generates the Enhanced Dvergr Trophy.</summary>
    private static void Dvergr(ObjectDB objectDB)
    {
        // Registers the dvergr prefab, and also adds it to the scene when an instance exists.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedDvergr, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedDvergr, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedDvergr";
        recipe.m_item = PrefabSetup._enhancedDvergr.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyDvergr plus three AncientSeed, all consumed together.
                m_resItem = objectDB.GetItemPrefab("TrophyDvergr").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedDvergr.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // With the cooking flag set, the cooking entry drives the text. Otherwise the axes entry
        // does, the same one the plain draugr trophy always uses.
        if (Plugin._hasCookingMod)
        {
            EnhancedSetup.EnhancedCookingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Cooking Skill</color>", EnhancedSetup.EnhancedCookingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Cooking Skill</color>", EnhancedSetup.EnhancedCookingBonus.Value);
        }
        else
        {
            // Axes fallback. Draugr's handler on the same entry fires alongside this one, and each
            // writes only its own shared data.
            EnhancedSetup.EnhancedAxesBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Axes Skill</color>", EnhancedSetup.EnhancedAxesBonus.Value);
            };
            // Example: an axes value of 2 appends a blank line and +2 Axes Skill to the dvergr
            // description.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Axes Skill</color>", EnhancedSetup.EnhancedAxesBonus.Value);
        }
        
    }


    ///<summary>Generates the Enhanced Fenring Trophy.</summary>
    private static void Fenring(ObjectDB objectDB)
    {
        // The fenring prefab goes into the ObjectDB first; its recipe below points at the same
        // object.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedFenring, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedFenring, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedFenring";
        recipe.m_item = PrefabSetup._enhancedFenring.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyFenring and three AncientSeed; a missing name throws when GetComponent
                // is called on null.
                m_resItem = objectDB.GetItemPrefab("TrophyFenring").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedFenring.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The farming flag selects the farming entry. Otherwise the fist entry is used, which
        // Greydwarf's fallback branch also uses.
        if (Plugin._hasFarmingMod)
        {
            EnhancedSetup.EnhancedFarmingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Farming Skill</color>", EnhancedSetup.EnhancedFarmingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Farming Skill</color>", EnhancedSetup.EnhancedFarmingBonus.Value);
        }
        else
        {
            // One SettingChanged on EnhancedFistBonus rebuilds this description and Greydwarf's
            // when both fell back to it.
            EnhancedSetup.EnhancedFistBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fist Skill</color>", EnhancedSetup.EnhancedFistBonus.Value);
            };
            // Example: a fist value of 3 gives +3 Fist Skill in orange after the original text.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fist Skill</color>", EnhancedSetup.EnhancedFistBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced FrostTroll Trophy.</summary>
    private static void FrostTroll(ObjectDB objectDB)
    {
        // Registers the frost troll prefab before building its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedFrostTroll, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedFrostTroll, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedFrostTroll";
        recipe.m_item = PrefabSetup._enhancedFrostTroll.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyFrostTroll plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyFrostTroll").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedFrostTroll.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The hunting flag selects hunting. Otherwise woodcutting, which Abomination subscribes to
        // in both of its branches.
        if (Plugin._hasHuntingMod)
        {
            EnhancedSetup.EnhancedHuntingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Hunting Skill</color>", EnhancedSetup.EnhancedHuntingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Hunting Skill</color>", EnhancedSetup.EnhancedHuntingBonus.Value);
        }
        else
        {
            // Woodcutting fallback. Here the label says Woodcutting whatever the lumberjacking
            // flag is, unlike Abomination's label.
            EnhancedSetup.EnhancedWoodcuttingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>", EnhancedSetup.EnhancedWoodcuttingBonus.Value);
            };
            // Example: a value of 5 appends a blank line and +5 Woodcutting Skill.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>", EnhancedSetup.EnhancedWoodcuttingBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Gjall Trophy.</summary>
    private static void Gjall(ObjectDB objectDB)
    {
        // Registers the gjall prefab; the scene copy is added only when zScene tests true.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGjall, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGjall, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGjall";
        recipe.m_item = PrefabSetup._enhancedGjall.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGjall are consumed with three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyGjall").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGjall.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The herbalist flag picks the herbalist entry. Otherwise the run entry is used, which
        // Hare always uses.
        if (Plugin._hasHerbalistMod)
        {
            EnhancedSetup.EnhancedHerbalistBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Herbalist Skill</color>", EnhancedSetup.EnhancedHerbalistBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Herbalist Skill</color>", EnhancedSetup.EnhancedHerbalistBonus.Value);
        }
        else
        {
            // The run fallback shares its entry with Hare, so one change rewrites both texts.
            EnhancedSetup.EnhancedRunBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Run Skill</color>", EnhancedSetup.EnhancedRunBonus.Value);
            };
            // Example: a run value of 8 appends a blank line and +8 Run Skill.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Run Skill</color>", EnhancedSetup.EnhancedRunBonus.Value);
        }
        
    }


    ///<summary>Generates the Enhanced Goblin Trophy.</summary>
    private static void Goblin(ObjectDB objectDB)
    {
        // Registers the goblin prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGoblin, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGoblin, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGoblin";
        recipe.m_item = PrefabSetup._enhancedGoblin.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // TrophyGoblin times ten and AncientSeed times three, both required.
                m_resItem = objectDB.GetItemPrefab("TrophyGoblin").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGoblin.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The blacksmithing flag chooses blacksmithing. Otherwise swords, the entry Skeleton also
        // follows.
        if (Plugin._hasBlacksmithingMod)
        {
            EnhancedSetup.EnhancedBlacksmithingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blacksmithing Skill</color>", EnhancedSetup.EnhancedBlacksmithingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blacksmithing Skill</color>", EnhancedSetup.EnhancedBlacksmithingBonus.Value);
        }
        else
        {
            // The swords fallback handler runs alongside Skeleton's whenever EnhancedSwordsBonus
            // changes.
            EnhancedSetup.EnhancedSwordsBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swords Skill</color>", EnhancedSetup.EnhancedSwordsBonus.Value);
            };
            // Example: a value of 2 gives +2 Swords Skill on its own paragraph after the original
            // text.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swords Skill</color>", EnhancedSetup.EnhancedSwordsBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced GoblinBrute Trophy.</summary>
    private static void GoblinBrute(ObjectDB objectDB)
    {
        // Registers the goblin brute prefab before its recipe refers to it.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGoblinBrute, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGoblinBrute, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGoblinBrute";
        recipe.m_item = PrefabSetup._enhancedGoblinBrute.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGoblinBrute plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyGoblinBrute").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGoblinBrute.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The building flag selects building. Otherwise clubs, which GreydwarfBrute always uses.
        if (Plugin._hasBuildingMod)
        {
            EnhancedSetup.EnhancedBuildingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Building Skill</color>", EnhancedSetup.EnhancedBuildingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Building Skill</color>", EnhancedSetup.EnhancedBuildingBonus.Value);
        }
        else
        {
            // The clubs entry then drives two descriptions, this one and GreydwarfBrute's.
            EnhancedSetup.EnhancedClubsBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Clubs Skill</color>", EnhancedSetup.EnhancedClubsBonus.Value);
            };
            // Example: a clubs value of 4 appends +4 Clubs Skill after a blank line.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Clubs Skill</color>", EnhancedSetup.EnhancedClubsBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced GoblinShaman Trophy.</summary>
    private static void GoblinShaman(ObjectDB objectDB)
    {
        // Registers the goblin shaman prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGoblinShaman, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGoblinShaman, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGoblinShaman";
        recipe.m_item = PrefabSetup._enhancedGoblinShaman.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGoblinShaman and three AncientSeed per craft.
                m_resItem = objectDB.GetItemPrefab("TrophyGoblinShaman").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGoblinShaman.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The foraging flag selects foraging. Otherwise elemental magic, the entry Surtling always
        // shows.
        if (Plugin._hasForagingMod)
        {
            EnhancedSetup.EnhancedForagingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Foraging Skill</color>", EnhancedSetup.EnhancedForagingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Foraging Skill</color>", EnhancedSetup.EnhancedForagingBonus.Value);
        }
        else
        {
            // The elemental magic fallback is shared with Surtling's handler on the same entry.
            EnhancedSetup.EnhancedElementalMagicBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>", EnhancedSetup.EnhancedElementalMagicBonus.Value);
            };
            // Example: a value of 3 renders +3 Elemental Magic Skill in orange.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>", EnhancedSetup.EnhancedElementalMagicBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Greydwarf Trophy.</summary>
    private static void Greydwarf(ObjectDB objectDB)
    {
        // Registers the greydwarf prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGreydwarf, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGreydwarf, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGreydwarf";
        recipe.m_item = PrefabSetup._enhancedGreydwarf.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGreydwarf plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyGreydwarf").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGreydwarf.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The soulcatcher flag selects the soulcatcher entry, labelled Soulcatcher. Otherwise the
        // fist entry also used by Fenring's fallback.
        if (Plugin._hasSoulCatcher)
        {
            EnhancedSetup.EnhancedSoulCatcherBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Soulcatcher Skill</color>", EnhancedSetup.EnhancedSoulCatcherBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Soulcatcher Skill</color>", EnhancedSetup.EnhancedSoulCatcherBonus.Value);
        }
        else
        {
            // Fist fallback. Its handler and Fenring's can both react to one change of
            // EnhancedFistBonus.
            EnhancedSetup.EnhancedFistBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fist Skill</color>", EnhancedSetup.EnhancedFistBonus.Value);
            };
            // Example: a value of 1 gives +1 Fist Skill after a blank line.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fist Skill</color>", EnhancedSetup.EnhancedFistBonus.Value);
        }
        
    }


    ///<summary>Generates the Enhanced GreydwarfBrute Trophy.</summary>
    private static void GreydwarfBrute(ObjectDB objectDB)
    {
        // Registers the greydwarf brute prefab before its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGreydwarfBrute, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGreydwarfBrute, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGreydwarfBrute";
        recipe.m_item = PrefabSetup._enhancedGreydwarfBrute.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGreydwarfBrute and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyGreydwarfBrute").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGreydwarfBrute.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. The clubs entry is also GoblinBrute's entry when the building flag is off.
        EnhancedSetup.EnhancedClubsBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Clubs Skill</color>", EnhancedSetup.EnhancedClubsBonus.Value);
        };
        // Example: a value of 6 appends +6 Clubs Skill to the unmodified description.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Clubs Skill</color>", EnhancedSetup.EnhancedClubsBonus.Value);
    }


    ///<summary>Generates the Enhanced GreydwarfShaman Trophy.</summary>
    private static void GreydwarfShaman(ObjectDB objectDB)
    {
        // Registers the greydwarf shaman prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGreydwarfShaman, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGreydwarfShaman, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGreydwarfShaman";
        recipe.m_item = PrefabSetup._enhancedGreydwarfShaman.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGreydwarfShaman plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyGreydwarfShaman").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGreydwarfShaman.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The spears entry is also Seeker's entry when the third-eye flag is off.
        EnhancedSetup.EnhancedSpearsBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Spears Skill</color>", EnhancedSetup.EnhancedSpearsBonus.Value);
        };
        // Example: a value of 2 gives +2 Spears Skill on a new paragraph.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Spears Skill</color>", EnhancedSetup.EnhancedSpearsBonus.Value);
    }


    ///<summary>Generates the Enhanced Growth Trophy.</summary>
    private static void Growth(ObjectDB objectDB)
    {
        // Registers the growth prefab ahead of the recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedGrowth, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedGrowth, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedGrowth";
        recipe.m_item = PrefabSetup._enhancedGrowth.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyGrowth and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyGrowth").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedGrowth.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The fermenting flag picks fermenting. Otherwise blocking, the entry Blob always uses.
        if (Plugin._hasFermentingMod)
        {
            EnhancedSetup.EnhancedFermentingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fermenting Skill</color>", EnhancedSetup.EnhancedFermentingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fermenting Skill</color>", EnhancedSetup.EnhancedFermentingBonus.Value);
        }
        else
        {
            // Blocking fallback. One change to EnhancedBlockingBonus also updates Blob's text.
            EnhancedSetup.EnhancedBlockingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>", EnhancedSetup.EnhancedBlockingBonus.Value);
            };
            // Example: a value of 4 appends +4 Blocking Skill in orange.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>", EnhancedSetup.EnhancedBlockingBonus.Value);
        }
        
    }


    ///<summary>Generates the Enhanced Hare Trophy.</summary>
    private static void Hare(ObjectDB objectDB)
    {
        // Registers the hare prefab before its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedHare, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedHare, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedHare";
        recipe.m_item = PrefabSetup._enhancedHare.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyHare plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyHare").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedHare.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. The run entry is shared with Gjall's non-herbalist branch.
        EnhancedSetup.EnhancedRunBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Run Skill</color>", EnhancedSetup.EnhancedRunBonus.Value);
        };
        // Example: a value of 5 produces +5 Run Skill below the original text.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Run Skill</color>", EnhancedSetup.EnhancedRunBonus.Value);
    }


    ///<summary>Generates the Enhanced Hatchling Trophy.</summary>
    private static void Hatchling(ObjectDB objectDB)
    {
        // Registers the hatchling prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedHatchling, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedHatchling, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedHatchling";
        recipe.m_item = PrefabSetup._enhancedHatchling.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyHatchling and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyHatchling").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedHatchling.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The mining flag chooses mining. Otherwise bows, which DraugrElite always shows.
        if (Plugin._hasMiningMod)
        {
            EnhancedSetup.EnhancedMiningBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Mining Skill</color>", EnhancedSetup.EnhancedMiningBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Mining Skill</color>", EnhancedSetup.EnhancedMiningBonus.Value);
        }
        else
        {
            // Bows fallback. Its handler fires together with DraugrElite's on one change.
            EnhancedSetup.EnhancedBowsBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Bows Skill</color>", EnhancedSetup.EnhancedBowsBonus.Value);
            };
            // Example: a bows value of 3 gives +3 Bows Skill after a blank line.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Bows Skill</color>", EnhancedSetup.EnhancedBowsBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Leech Trophy.</summary>
    private static void Leech(ObjectDB objectDB)
    {
        // Registers the leech prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedLeech, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedLeech, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedLeech";
        recipe.m_item = PrefabSetup._enhancedLeech.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyLeech plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyLeech").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedLeech.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check for the leech. No other builder in this class subscribes to
        // EnhancedFishingBonus.
        EnhancedSetup.EnhancedFishingBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fishing Skill</color>", EnhancedSetup.EnhancedFishingBonus.Value);
        };
        // Example: a value of 2 appends +2 Fishing Skill in orange.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Fishing Skill</color>", EnhancedSetup.EnhancedFishingBonus.Value);
    }


    ///<summary>Generates the Enhanced Lox Trophy.</summary>
    private static void Lox(ObjectDB objectDB)
    {
        // Registers the lox prefab before its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedLox, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedLox, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedLox";
        recipe.m_item = PrefabSetup._enhancedLox.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyLox and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyLox").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedLox.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // Only the lox trophy in this class hooks EnhancedRidingBonus, and it has no mod branch.
        EnhancedSetup.EnhancedRidingBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Riding Skill</color>", EnhancedSetup.EnhancedRidingBonus.Value);
        };
        // Example: a value of 7 renders +7 Riding Skill after the original description.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Riding Skill</color>", EnhancedSetup.EnhancedRidingBonus.Value);
    }


    ///<summary>Generates the Enhanced Neck Trophy.</summary>
    private static void Neck(ObjectDB objectDB)
    {
        // Registers the neck prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedNeck, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedNeck, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedNeck";
        recipe.m_item = PrefabSetup._enhancedNeck.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyNeck plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyNeck").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedNeck.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The swim entry is also Serpent's entry when the sailing flag is off.
        EnhancedSetup.EnhancedSwimBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swim Skill</color>", EnhancedSetup.EnhancedSwimBonus.Value);
        };
        // Example: a value of 3 gives +3 Swim Skill on its own paragraph.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swim Skill</color>", EnhancedSetup.EnhancedSwimBonus.Value);
    }


    ///<summary>Generates the Enhanced Seeker Trophy.</summary>
    private static void Seeker(ObjectDB objectDB)
    {
        // Registers the seeker prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSeeker, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSeeker, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSeeker";
        recipe.m_item = PrefabSetup._enhancedSeeker.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySeeker and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophySeeker").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSeeker.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The third-eye flag selects the third-eye entry, labelled ThirdEye. Otherwise spears,
        // which GreydwarfShaman always uses.
        if (Plugin._hasThirdEyeMod)
        {
            EnhancedSetup.EnhancedThirdEyeBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} ThirdEye Skill</color>", EnhancedSetup.EnhancedThirdEyeBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} ThirdEye Skill</color>", EnhancedSetup.EnhancedThirdEyeBonus.Value);
        }
        else
        {
            // The spears fallback handler runs together with GreydwarfShaman's on one change.
            EnhancedSetup.EnhancedSpearsBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Spears Skill</color>", EnhancedSetup.EnhancedSpearsBonus.Value);
            };
            // Example: a value of 1 appends +1 Spears Skill.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Spears Skill</color>", EnhancedSetup.EnhancedSpearsBonus.Value);
        }
        
    }


    ///<summary>Generates the Enhanced SeekerBrute Trophy.</summary>
    private static void SeekerBrute(ObjectDB objectDB)
    {
        // Registers the seeker brute prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSeekerBrute, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSeekerBrute, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSeekerBrute";
        recipe.m_item = PrefabSetup._enhancedSeekerBrute.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySeekerBrute plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophySeekerBrute").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSeekerBrute.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The packhorse flag selects the packhorse entry, labelled PackHorse. Otherwise polearms,
        // the entry DraugrFem always shows.
        if (Plugin._hasPackHorseMod)
        {
            EnhancedSetup.EnhancedPackHorseBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} PackHorse Skill</color>", EnhancedSetup.EnhancedPackHorseBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} PackHorse Skill</color>", EnhancedSetup.EnhancedPackHorseBonus.Value);
        }
        else
        {
            // Polearms fallback, shared with DraugrFem's handler.
            EnhancedSetup.EnhancedPolearmsBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Polearms Skill</color>", EnhancedSetup.EnhancedPolearmsBonus.Value);
            };
            // Example: a value of 4 gives +4 Polearms Skill after a blank line.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Polearms Skill</color>", EnhancedSetup.EnhancedPolearmsBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Serpent Trophy.</summary>
    private static void Serpent(ObjectDB objectDB)
    {
        // Registers the serpent prefab before its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSerpent, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSerpent, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSerpent";
        recipe.m_item = PrefabSetup._enhancedSerpent.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySerpent and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophySerpent").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSerpent.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The sailing flag selects sailing. Otherwise swim, the entry Neck always uses.
        if (Plugin._hasSailingMod)
        {
            EnhancedSetup.EnhancedSailingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Sailing Skill</color>", EnhancedSetup.EnhancedSailingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Sailing Skill</color>", EnhancedSetup.EnhancedSailingBonus.Value);
        }
        else
        {
            // Swim fallback. A change fires this handler and Neck's.
            EnhancedSetup.EnhancedSwimBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swim Skill</color>", EnhancedSetup.EnhancedSwimBonus.Value);
            };
            // Example: a value of 2 appends +2 Swim Skill in orange.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swim Skill</color>", EnhancedSetup.EnhancedSwimBonus.Value);
        }
        
    }


    ///<summary>Generates the Enhanced SGolem Trophy.</summary>
    private static void SGolem(ObjectDB objectDB)
    {
        // Registers the SGolem prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSGolem, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSGolem, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSGolem";
        recipe.m_item = PrefabSetup._enhancedSGolem.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySGolem plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophySGolem").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSGolem.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. EnhancedPickaxesBonus drives only this trophy's description in this class.
        EnhancedSetup.EnhancedPickaxesBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Pickaxes Skill</color>", EnhancedSetup.EnhancedPickaxesBonus.Value);
        };
        // Example: a value of 5 gives +5 Pickaxes Skill after the original text.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Pickaxes Skill</color>", EnhancedSetup.EnhancedPickaxesBonus.Value);
    }


    ///<summary>Generates the Enhanced Skeleton Trophy.</summary>
    private static void Skeleton(ObjectDB objectDB)
    {
        // Registers the skeleton prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSkeleton, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSkeleton, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSkeleton";
        recipe.m_item = PrefabSetup._enhancedSkeleton.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySkeleton and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSkeleton.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The swords entry is also Goblin's entry when the blacksmithing flag is off.
        EnhancedSetup.EnhancedSwordsBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swords Skill</color>", EnhancedSetup.EnhancedSwordsBonus.Value);
        };
        // Example: a value of 3 renders +3 Swords Skill on a new paragraph.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Swords Skill</color>", EnhancedSetup.EnhancedSwordsBonus.Value);
    }


    ///<summary>Generates the Enhanced SkeletonPoison Trophy.</summary>
    private static void SkeletonPoison(ObjectDB objectDB)
    {
        // Registers the poison skeleton prefab, which is separate from the plain skeleton's.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSkeletonPoison, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSkeletonPoison, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSkeletonPoison";
        recipe.m_item = PrefabSetup._enhancedSkeletonPoison.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySkeletonPoison plus three AncientSeed; TrophySkeleton is not part of
                // this recipe.
                m_resItem = objectDB.GetItemPrefab("TrophySkeletonPoison").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSkeletonPoison.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. The blood magic entry is shared with Cultist's non-jewelcrafting branch.
        EnhancedSetup.EnhancedBloodMagicBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>", EnhancedSetup.EnhancedBloodMagicBonus.Value);
        };
        // Example: a value of 2 appends +2 Blood Magic Skill.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>", EnhancedSetup.EnhancedBloodMagicBonus.Value);
    }


    ///<summary>Generates the Enhanced Surtling Trophy.</summary>
    private static void Surtling(ObjectDB objectDB)
    {
        // Registers the surtling prefab before its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedSurtling, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedSurtling, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedSurtling";
        recipe.m_item = PrefabSetup._enhancedSurtling.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophySurtling and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophySurtling").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedSurtling.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. The elemental magic entry is also GoblinShaman's entry when the foraging
        // flag is off.
        EnhancedSetup.EnhancedElementalMagicBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>", EnhancedSetup.EnhancedElementalMagicBonus.Value);
        };
        // Example: a value of 6 gives +6 Elemental Magic Skill in orange.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>", EnhancedSetup.EnhancedElementalMagicBonus.Value);
    }


    ///<summary>Generates the Enhanced Tick Trophy.</summary>
    private static void Tick(ObjectDB objectDB)
    {
        // Registers the tick prefab first.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedTick, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedTick, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedTick";
        recipe.m_item = PrefabSetup._enhancedTick.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyTick plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyTick").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedTick.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The tenacity flag selects tenacity. Otherwise sneak, the entry Boar always shows.
        if (Plugin._hasTenacityMod)
        {
            EnhancedSetup.EnhancedTenacityBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Tenacity Skill</color>", EnhancedSetup.EnhancedTenacityBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Tenacity Skill</color>", EnhancedSetup.EnhancedTenacityBonus.Value);
        }
        else
        {
            // Sneak fallback. Boar's handler on the same entry runs on the same change.
            EnhancedSetup.EnhancedSneakBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>", EnhancedSetup.EnhancedSneakBonus.Value);
            };
            // Example: a value of 1 appends +1 Sneak Skill after a blank line.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>", EnhancedSetup.EnhancedSneakBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Ulv Trophy.</summary>
    private static void Ulv(ObjectDB objectDB)
    {
        // Registers the ulv prefab ahead of its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedUlv, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedUlv, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedUlv";
        recipe.m_item = PrefabSetup._enhancedUlv.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyUlv and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyUlv").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedUlv.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. Only the ulv trophy in this class hooks EnhancedJumpBonus.
        EnhancedSetup.EnhancedJumpBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Jump Skill</color>", EnhancedSetup.EnhancedJumpBonus.Value);
        };
        // Example: a value of 4 gives +4 Jump Skill after the original description.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Jump Skill</color>", EnhancedSetup.EnhancedJumpBonus.Value);
    }


    ///<summary>Generates the Enhanced Wolf Trophy.</summary>
    private static void Wolf(ObjectDB objectDB)
    {
        // Registers the wolf prefab before its recipe.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedWolf, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedWolf, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedWolf";
        recipe.m_item = PrefabSetup._enhancedWolf.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyWolf plus three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyWolf").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedWolf.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // The ranching flag selects ranching. Otherwise knives, the entry Deer always uses.
        if (Plugin._hasRanchingMod)
        {
            EnhancedSetup.EnhancedRanchingBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Ranching Skill</color>", EnhancedSetup.EnhancedRanchingBonus.Value);
            };
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Ranching Skill</color>", EnhancedSetup.EnhancedRanchingBonus.Value);
        }
        else
        {
            // Knives fallback. A change to it rebuilds this text and Deer's.
            EnhancedSetup.EnhancedKnivesBonus.SettingChanged += (a, c) =>
            {
                shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Knives Skill</color>", EnhancedSetup.EnhancedKnivesBonus.Value);
            };
            // Example: a value of 3 appends +3 Knives Skill in orange.
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Knives Skill</color>", EnhancedSetup.EnhancedKnivesBonus.Value);
        }
    }


    ///<summary>Generates the Enhanced Wraith Trophy.</summary>
    private static void Wraith(ObjectDB objectDB)
    {
        // Registers the wraith prefab, the last builder Init calls.
        Helper.AddClonedObject(objectDB, PrefabSetup._enhancedWraith, true);
        if (zScene)
        {
            Helper.AddClonedObject(zScene, PrefabSetup._enhancedWraith, true);
        }
        Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
        recipe.name = "Recipe_EnhancedWraith";
        recipe.m_item = PrefabSetup._enhancedWraith.GetComponent<ItemDrop>();
        recipe.m_amount = 1;
        recipe.m_enabled = true;
        recipe.m_qualityResultAmountMultiplier = 1;
        recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
        recipe.m_repairStation = null;
        recipe.m_minStationLevel = 1;
        recipe.m_requireOnlyOneIngredient = false;
        recipe.m_resources = new Piece.Requirement[]
        {
            new Piece.Requirement()
            {
                // Ten TrophyWraith and three AncientSeed.
                m_resItem = objectDB.GetItemPrefab("TrophyWraith").GetComponent<ItemDrop>(),
                m_amount = 10,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            },
            new Piece.Requirement()
            {
                m_resItem = objectDB.GetItemPrefab("AncientSeed").GetComponent<ItemDrop>(),
                m_amount = 3,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true
            }
        };
        Helper.AddRecipe(objectDB, recipe, true);

        ItemDrop.ItemData.SharedData shared = PrefabSetup._enhancedWraith.GetComponent<ItemDrop>().m_itemData.m_shared;
        string defaultDescription = shared.m_description;
        // No mod check. The crossbows entry is also Deathsquito's entry when the vitality flag is
        // off.
        EnhancedSetup.EnhancedCrossbowsBonus.SettingChanged += (a, c) =>
        {
            shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>", EnhancedSetup.EnhancedCrossbowsBonus.Value);
        };
        // Example: a value of 2 gives +2 Crossbows Skill on its own paragraph after the original
        // text.
        shared.m_description = defaultDescription + string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>", EnhancedSetup.EnhancedCrossbowsBonus.Value);
    }

}
