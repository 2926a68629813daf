/*
 * Registers one supreme trophy item per creature and tags each item's description with a skill
 * bonus taken from config. Init drives the work: for each creature it calls CreateSupremeTrophy to
 * build the item and get its shared data, then AddSkillBonus to append the bonus line and keep it
 * matched to the config entry. Where an optional skill-mod flag on TBuffsPlugin is set, a
 * different config entry and skill label are used. Several config entries serve more than one
 * trophy, so changing one of them rewrites every description tied to it.
 */
using BepInEx.Configuration;
using ItemManager;
using static TrophyBuffs.TBuffs.ConfigData.SupremeSetup;

namespace TrophyBuffs.TBuffs.Functions;

/// <summary>
/// Holds only static members, and its only state is what the AddSkillBonus handlers capture.
/// </summary>
internal abstract class SupremeTrophies
{
    /// <summary>
    /// Builds the item and its recipe, and returns the prefab's shared item data so the caller can
    /// edit its description.
    /// </summary>
    private static ItemDrop.ItemData.SharedData CreateSupremeTrophy(string creature, string trophy)
    {
        // The prefab is taken from the plugin's trophy bundle by name. For example, "Boar" gives
        // "BTB_SupremeTrophy_Boar".
        Item item = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_" + creature);
        // The recipe is made at the BTB_CursedTrunk station, with level 1 required.
        item.Crafting.Add("BTB_CursedTrunk", 1);
        // The same creature key names the enhanced trophy it upgrades, so both prefab names must
        // use one spelling.
        item.RequiredItems.Add("BTB_EnhancedTrophy_" + creature, 1);
        // The trophy argument is the base trophy id, and ten are consumed per craft on top of the
        // enhanced trophy and one SurtlingCore.
        item.RequiredItems.Add(trophy, 10);
        item.RequiredItems.Add("SurtlingCore", 1);
        item.Snapshot(1.6f);
        // Turns off ItemManager's generated config entries for this item, so the recipe above is
        // fixed in code.
        item.Configurable = Configurability.Disabled;
        // The shared data is what the later description edits change, so every instance of this
        // item shows the same text.
        return item.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
    }

    private static void AddSkillBonus<T>(ItemDrop.ItemData.SharedData shared, ConfigEntry<T> bonus, string skill)
    {
        // The stock description is read once, before any bonus text is added. Each rebuild starts
        // from it, so a changed value replaces the bonus line instead of adding another one. For
        // example, with Axes at 5 the line is "+5 Axes Skill", and after a change to 8 only "+8
        // Axes Skill" remains.
        string stock = shared.m_description;
        // The handler keeps the shared data and the entry alive for as long as the subscription
        // lasts. Each call adds its own handler, so a config entry used by several trophies
        // updates all of them.
        bonus.SettingChanged += (_, _) => shared.m_description = stock + $"\n\n<color=orange>+{bonus.Value} {skill} Skill</color>";
        // SettingChanged only fires on later changes, so the text is set here once for the value
        // loaded at startup.
        shared.m_description = stock + $"\n\n<color=orange>+{bonus.Value} {skill} Skill</color>";
    }

    /// <summary>
    /// The mod flags are read only once, here, so a flag that changes after Init does not switch an
    /// item's bonus. Each item is created before its bonus is attached, because AddSkillBonus needs
    /// the returned shared data.
    /// </summary>
    public static void Init()
    {
        ItemDrop.ItemData.SharedData descAbomination = CreateSupremeTrophy("Abomination", "TrophyAbomination");
        // Both branches use SupremeWoodcuttingBonus. Only the label shown differs, and the same
        // pattern repeats for FrostTroll.
        if (TBuffsPlugin.hasLumberjacking)
            AddSkillBonus(descAbomination, SupremeWoodcuttingBonus, "Lumberjacking");
        else
            AddSkillBonus(descAbomination, SupremeWoodcuttingBonus, "Woodcutting");

        ItemDrop.ItemData.SharedData descBlob = CreateSupremeTrophy("Blob", "TrophyBlob");
        AddSkillBonus(descBlob, SupremeBlockingBonus, "Blocking");

        ItemDrop.ItemData.SharedData descBoar = CreateSupremeTrophy("Boar", "TrophyBoar");
        AddSkillBonus(descBoar, SupremeSneakBonus, "Sneak");

        ItemDrop.ItemData.SharedData descCultist = CreateSupremeTrophy("Cultist", "TrophyCultist");
        // With the jewelcrafting mod present, the Cultist trophy uses its own entry. Without it,
        // the Cultist trophy shares SupremeBloodMagicBonus with SkeletonPoison.
        if (TBuffsPlugin.hasJewelcraftingMod)
            AddSkillBonus(descCultist, SupremeJewelcraftingBonus, "Jewelcrafting");
        else
            AddSkillBonus(descCultist, SupremeBloodMagicBonus, "Blood Magic");

        ItemDrop.ItemData.SharedData descDeathsquito = CreateSupremeTrophy("Deathsquito", "TrophyDeathsquito");
        if (TBuffsPlugin.hasVitalityMod)
            AddSkillBonus(descDeathsquito, SupremeVitalityBonus, "Vitality");
        else
            AddSkillBonus(descDeathsquito, SupremeCrossbowsBonus, "Crossbows");

        ItemDrop.ItemData.SharedData descDeer = CreateSupremeTrophy("Deer", "TrophyDeer");
        AddSkillBonus(descDeer, SupremeKnivesBonus, "Knives");

        ItemDrop.ItemData.SharedData descDraugr = CreateSupremeTrophy("Draugr", "TrophyDraugr");
        AddSkillBonus(descDraugr, SupremeAxesBonus, "Axes");

        ItemDrop.ItemData.SharedData descDraugrElite = CreateSupremeTrophy("DraugrElite", "TrophyDraugrElite");
        AddSkillBonus(descDraugrElite, SupremeBowsBonus, "Bows");

        ItemDrop.ItemData.SharedData descDraugrFem = CreateSupremeTrophy("DraugrFem", "TrophyDraugrFem");
        AddSkillBonus(descDraugrFem, SupremePolearmsBonus, "Polearms");

        // The fallback uses SupremeAxesBonus, the same entry as Draugr, so one setting changes
        // both descriptions.
        ItemDrop.ItemData.SharedData descDvergr = CreateSupremeTrophy("Dvergr", "TrophyDvergr");
        if (TBuffsPlugin.hasCookingMod)
            AddSkillBonus(descDvergr, SupremeCookingBonus, "Cooking");
        else
            AddSkillBonus(descDvergr, SupremeAxesBonus, "Axes");

        ItemDrop.ItemData.SharedData descFenring = CreateSupremeTrophy("Fenring", "TrophyFenring");
        if (TBuffsPlugin.hasFarmingMod)
            AddSkillBonus(descFenring, SupremeFarmingBonus, "Farming");
        else
            AddSkillBonus(descFenring, SupremeFistBonus, "Fist");

        ItemDrop.ItemData.SharedData descFrostTroll = CreateSupremeTrophy("FrostTroll", "TrophyFrostTroll");
        if (TBuffsPlugin.hasLumberjacking)
            AddSkillBonus(descFrostTroll, SupremeWoodcuttingBonus, "Lumberjacking");
        else
            AddSkillBonus(descFrostTroll, SupremeWoodcuttingBonus, "Woodcutting");

        ItemDrop.ItemData.SharedData descGjall = CreateSupremeTrophy("Gjall", "TrophyGjall");
        if (TBuffsPlugin.hasClimbingMod)
            AddSkillBonus(descGjall, SupremeClimbingBonus, "Climbing");
        else
            AddSkillBonus(descGjall, SupremeRunBonus, "Run");

        ItemDrop.ItemData.SharedData descGoblin = CreateSupremeTrophy("Goblin", "TrophyGoblin");
        if (TBuffsPlugin.hasBlacksmithingMod)
            AddSkillBonus(descGoblin, SupremeBlacksmithingBonus, "Blacksmithing");
        else
            AddSkillBonus(descGoblin, SupremeSwordsBonus, "Swords");

        ItemDrop.ItemData.SharedData descGoblinBrute = CreateSupremeTrophy("GoblinBrute", "TrophyGoblinBrute");
        if (TBuffsPlugin.hasBuildingMod)
            AddSkillBonus(descGoblinBrute, SupremeBuildingBonus, "Building");
        else
            AddSkillBonus(descGoblinBrute, SupremeClubsBonus, "Clubs");

        ItemDrop.ItemData.SharedData descGoblinShaman = CreateSupremeTrophy("GoblinShaman", "TrophyGoblinShaman");
        if (TBuffsPlugin.hasForagingMod)
            AddSkillBonus(descGoblinShaman, SupremeForagingBonus, "Foraging");
        else
            AddSkillBonus(descGoblinShaman, SupremeElementalMagicBonus, "Elemental Magic");

        // SupremeFistBonus is also Fenring's fallback, so the two may show the same value.
        ItemDrop.ItemData.SharedData descGreydwarf = CreateSupremeTrophy("Greydwarf", "TrophyGreydwarf");
        AddSkillBonus(descGreydwarf, SupremeFistBonus, "Fist");

        ItemDrop.ItemData.SharedData descGreydwarfBrute = CreateSupremeTrophy("GreydwarfBrute", "TrophyGreydwarfBrute");
        AddSkillBonus(descGreydwarfBrute, SupremeClubsBonus, "Clubs");

        ItemDrop.ItemData.SharedData descGreydwarfShaman = CreateSupremeTrophy("GreydwarfShaman", "TrophyGreydwarfShaman");
        AddSkillBonus(descGreydwarfShaman, SupremeSpearsBonus, "Spears");

        ItemDrop.ItemData.SharedData descGrowth = CreateSupremeTrophy("Growth", "TrophyGrowth");
        // The label "FermenterSkill" appears in the description exactly as written, as do
        // "ThirdEye" and "PackHorse" below.
        if (TBuffsPlugin.hasFermenterSkillMod)
            AddSkillBonus(descGrowth, SupremeFermentingBonus, "FermenterSkill");
        else
            AddSkillBonus(descGrowth, SupremeBlockingBonus, "Blocking");

        ItemDrop.ItemData.SharedData descHare = CreateSupremeTrophy("Hare", "TrophyHare");
        AddSkillBonus(descHare, SupremeRunBonus, "Run");

        ItemDrop.ItemData.SharedData descHatchling = CreateSupremeTrophy("Hatchling", "TrophyHatchling");
        if (TBuffsPlugin.hasMiningMod)
            AddSkillBonus(descHatchling, SupremeMiningBonus, "Mining");
        else
            AddSkillBonus(descHatchling, SupremeBowsBonus, "Bows");

        ItemDrop.ItemData.SharedData descLeech = CreateSupremeTrophy("Leech", "TrophyLeech");
        AddSkillBonus(descLeech, SupremeFishingBonus, "Fishing");

        ItemDrop.ItemData.SharedData descLox = CreateSupremeTrophy("Lox", "TrophyLox");
        AddSkillBonus(descLox, SupremeRidingBonus, "Riding");

        ItemDrop.ItemData.SharedData descNeck = CreateSupremeTrophy("Neck", "TrophyNeck");
        AddSkillBonus(descNeck, SupremeSwimBonus, "Swim");

        ItemDrop.ItemData.SharedData descSeeker = CreateSupremeTrophy("Seeker", "TrophySeeker");
        if (TBuffsPlugin.hasThirdEyeMod)
            AddSkillBonus(descSeeker, SupremeThirdEyeBonus, "ThirdEye");
        else
            AddSkillBonus(descSeeker, SupremeSpearsBonus, "Spears");

        ItemDrop.ItemData.SharedData descSeekerBrute = CreateSupremeTrophy("SeekerBrute", "TrophySeekerBrute");
        if (TBuffsPlugin.hasPackHorseMod)
            AddSkillBonus(descSeekerBrute, SupremePackHorseBonus, "PackHorse");
        else
            AddSkillBonus(descSeekerBrute, SupremePolearmsBonus, "Polearms");

        ItemDrop.ItemData.SharedData descSerpent = CreateSupremeTrophy("Serpent", "TrophySerpent");
        // Without the sailing mod, Serpent shares SupremeSwimBonus with Neck.
        if (TBuffsPlugin.hasSailingMod)
            AddSkillBonus(descSerpent, SupremeSailingBonus, "Sailing");
        else
            AddSkillBonus(descSerpent, SupremeSwimBonus, "Swim");

        ItemDrop.ItemData.SharedData descSGolem = CreateSupremeTrophy("SGolem", "TrophySGolem");
        AddSkillBonus(descSGolem, SupremePickaxesBonus, "Pickaxes");

        ItemDrop.ItemData.SharedData descSkeleton = CreateSupremeTrophy("Skeleton", "TrophySkeleton");
        AddSkillBonus(descSkeleton, SupremeSwordsBonus, "Swords");

        ItemDrop.ItemData.SharedData descSkeletonPoison = CreateSupremeTrophy("SkeletonPoison", "TrophySkeletonPoison");
        AddSkillBonus(descSkeletonPoison, SupremeBloodMagicBonus, "Blood Magic");

        ItemDrop.ItemData.SharedData descSurtling = CreateSupremeTrophy("Surtling", "TrophySurtling");
        AddSkillBonus(descSurtling, SupremeElementalMagicBonus, "Elemental Magic");

        ItemDrop.ItemData.SharedData descTick = CreateSupremeTrophy("Tick", "TrophyTick");
        if (TBuffsPlugin.hasTenacityMod)
            AddSkillBonus(descTick, SupremeTenacityBonus, "Tenacity");
        else
            AddSkillBonus(descTick, SupremeSneakBonus, "Sneak");

        ItemDrop.ItemData.SharedData descUlv = CreateSupremeTrophy("Ulv", "TrophyUlv");
        AddSkillBonus(descUlv, SupremeJumpBonus, "Jump");

        ItemDrop.ItemData.SharedData descWolf = CreateSupremeTrophy("Wolf", "TrophyWolf");
        if (TBuffsPlugin.hasRanchingMod)
            AddSkillBonus(descWolf, SupremeRanchingBonus, "Ranching");
        else
            AddSkillBonus(descWolf, SupremeKnivesBonus, "Knives");

        // SupremeCrossbowsBonus is also Deathsquito's fallback when the vitality mod is absent.
        ItemDrop.ItemData.SharedData descWraith = CreateSupremeTrophy("Wraith", "TrophyWraith");
        AddSkillBonus(descWraith, SupremeCrossbowsBonus, "Crossbows");
    }
}
