using BepInEx.Configuration;
using ItemManager;
using static TrophyBuffs.TBuffs.ConfigData.SupremeSetup;

namespace TrophyBuffs.TBuffs.Functions;

/// <summary>
/// Holds only static members and is never instantiated; it defines the top tier of trophy items.
/// </summary>
internal abstract class SupremeTrophies
{
    /// <summary>
    /// Registers one supreme trophy from the bundle and returns its shared item data. The prefab
    /// "BTB_SupremeTrophy_" plus the creature name must exist in the bundle, and the creature name
    /// must also match an enhanced trophy prefab.
    /// </summary>
    private static ItemDrop.ItemData.SharedData CreateSupremeTrophy(string creature, string trophy)
    {
        Item item = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_" + creature);
        item.Crafting.Add("BTB_CursedTrunk", 1);
        // An enhanced trophy of the same creature must be made first, so this tier follows the
        // enhanced tier.
        item.RequiredItems.Add("BTB_EnhancedTrophy_" + creature, 1);
        item.RequiredItems.Add(trophy, 10);
        item.RequiredItems.Add("SurtlingCore", 1);
        item.Snapshot(1.6f);
        // With configurability disabled, ItemManager creates no config entries for this item, so
        // the station and ingredients below stay fixed.
        item.Configurable = Configurability.Disabled;
        // The description is edited on the data taken from the prefab's ItemDrop. Every later edit
        // goes through this object.
        return item.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
    }

    /// <summary>
    /// Shows the bonus in the item description and keeps it in step with the config entry. Only the
    /// text changes here; the skill bonus itself is not applied in this method.
    /// </summary>
    private static void AddSkillBonus<T>(ItemDrop.ItemData.SharedData shared, ConfigEntry<T> bonus, string skill)
    {
        // The plain description is saved once, before any text is added. Every rewrite starts from
        // this saved copy, so repeated setting changes replace the bonus line instead of stacking
        // a new one each time.
        string stock = shared.m_description;
        // The lambda keeps this shared data and config entry alive and stays subscribed for the
        // life of the process. For a value of 15 and skill "Woodcutting", the description ends
        // with a blank line and then an orange "+15 Woodcutting Skill".
        bonus.SettingChanged += (_, _) => shared.m_description = stock + $"\n\n<color=orange>+{bonus.Value} {skill} Skill</color>";
        // SettingChanged fires only on later changes, so the current value has to be written here
        // once. Without this line the bonus would not show until the first change.
        shared.m_description = stock + $"\n\n<color=orange>+{bonus.Value} {skill} Skill</color>";
    }

    /// <summary>
    /// Registers every supreme trophy and its description. Each call creates new items and adds new
    /// SettingChanged handlers, so this should run only once.
    /// </summary>
    public static void Init()
    {
        ItemDrop.ItemData.SharedData ABO_FEARofHEIGHTS = CreateSupremeTrophy("Abomination", "TrophyAbomination");
        // Both branches use the same config entry and differ only in the skill name shown. The
        // add-on flags are read once here, so a later change to them has no effect on the text.
        if (TBuffsPlugin.hasLumberjacking)
            AddSkillBonus(ABO_FEARofHEIGHTS, SupremeWoodcuttingBonus, "Lumberjacking");
        else
            AddSkillBonus(ABO_FEARofHEIGHTS, SupremeWoodcuttingBonus, "Woodcutting");

        ItemDrop.ItemData.SharedData BLO_Thirst = CreateSupremeTrophy("Blob", "TrophyBlob");
        AddSkillBonus(BLO_Thirst, SupremeBlockingBonus, "Blocking");

        ItemDrop.ItemData.SharedData BOA_ToughHide = CreateSupremeTrophy("Boar", "TrophyBoar");
        AddSkillBonus(BOA_ToughHide, SupremeSneakBonus, "Sneak");

        ItemDrop.ItemData.SharedData CUL_Corruption = CreateSupremeTrophy("Cultist", "TrophyCultist");
        // Here the add-on flag changes both the config entry and the label. A different bonus
        // value is shown depending on whether the add-on is present.
        if (TBuffsPlugin.hasJewelcraftingMod)
            AddSkillBonus(CUL_Corruption, SupremeJewelcraftingBonus, "Jewelcrafting");
        else
            AddSkillBonus(CUL_Corruption, SupremeBloodMagicBonus, "Blood Magic");

        ItemDrop.ItemData.SharedData DEA_Greed = CreateSupremeTrophy("Deathsquito", "TrophyDeathsquito");
        if (TBuffsPlugin.hasVitalityMod)
            AddSkillBonus(DEA_Greed, SupremeVitalityBonus, "Vitality");
        else
            AddSkillBonus(DEA_Greed, SupremeCrossbowsBonus, "Crossbows");

        ItemDrop.ItemData.SharedData DEE_SPEED = CreateSupremeTrophy("Deer", "TrophyDeer");
        AddSkillBonus(DEE_SPEED, SupremeKnivesBonus, "Knives");

        ItemDrop.ItemData.SharedData DRA_SHArPrECISION = CreateSupremeTrophy("Draugr", "TrophyDraugr");
        AddSkillBonus(DRA_SHArPrECISION, SupremeAxesBonus, "Axes");

        ItemDrop.ItemData.SharedData DRE_POISON = CreateSupremeTrophy("DraugrElite", "TrophyDraugrElite");
        AddSkillBonus(DRE_POISON, SupremeBowsBonus, "Bows");

        ItemDrop.ItemData.SharedData DRF_STAMINA = CreateSupremeTrophy("DraugrFem", "TrophyDraugrFem");
        AddSkillBonus(DRF_STAMINA, SupremePolearmsBonus, "Polearms");

        ItemDrop.ItemData.SharedData DVE_SNEAkSTAB = CreateSupremeTrophy("Dvergr", "TrophyDvergr");
        if (TBuffsPlugin.hasCookingMod)
            AddSkillBonus(DVE_SNEAkSTAB, SupremeCookingBonus, "Cooking");
        else
            AddSkillBonus(DVE_SNEAkSTAB, SupremeAxesBonus, "Axes");

        ItemDrop.ItemData.SharedData FEN_JUMPpOUNCE = CreateSupremeTrophy("Fenring", "TrophyFenring");
        if (TBuffsPlugin.hasFarmingMod)
            AddSkillBonus(FEN_JUMPpOUNCE, SupremeFarmingBonus, "Farming");
        else
            AddSkillBonus(FEN_JUMPpOUNCE, SupremeFistBonus, "Fist");

        ItemDrop.ItemData.SharedData FRO_VOIDWALKER = CreateSupremeTrophy("FrostTroll", "TrophyFrostTroll");
        if (TBuffsPlugin.hasLumberjacking)
            AddSkillBonus(FRO_VOIDWALKER, SupremeWoodcuttingBonus, "Lumberjacking");
        else
            AddSkillBonus(FRO_VOIDWALKER, SupremeWoodcuttingBonus, "Woodcutting");

        ItemDrop.ItemData.SharedData GJA_TemperatureResistance = CreateSupremeTrophy("Gjall", "TrophyGjall");
        if (TBuffsPlugin.hasClimbingMod)
            AddSkillBonus(GJA_TemperatureResistance, SupremeClimbingBonus, "Climbing");
        else
            AddSkillBonus(GJA_TemperatureResistance, SupremeRunBonus, "Run");

        ItemDrop.ItemData.SharedData GOB_FRENZY = CreateSupremeTrophy("Goblin", "TrophyGoblin");
        if (TBuffsPlugin.hasBlacksmithingMod)
            AddSkillBonus(GOB_FRENZY, SupremeBlacksmithingBonus, "Blacksmithing");
        else
            AddSkillBonus(GOB_FRENZY, SupremeSwordsBonus, "Swords");

        ItemDrop.ItemData.SharedData GBR_MEGAbLOCKING = CreateSupremeTrophy("GoblinBrute", "TrophyGoblinBrute");
        if (TBuffsPlugin.hasBuildingMod)
            AddSkillBonus(GBR_MEGAbLOCKING, SupremeBuildingBonus, "Building");
        else
            AddSkillBonus(GBR_MEGAbLOCKING, SupremeClubsBonus, "Clubs");

        ItemDrop.ItemData.SharedData GBS_ARMORnegate = CreateSupremeTrophy("GoblinShaman", "TrophyGoblinShaman");
        if (TBuffsPlugin.hasForagingMod)
            AddSkillBonus(GBS_ARMORnegate, SupremeForagingBonus, "Foraging");
        else
            AddSkillBonus(GBS_ARMORnegate, SupremeElementalMagicBonus, "Elemental Magic");

        ItemDrop.ItemData.SharedData GRD_FISHFUR = CreateSupremeTrophy("Greydwarf", "TrophyGreydwarf");
        AddSkillBonus(GRD_FISHFUR, SupremeFistBonus, "Fist");

        ItemDrop.ItemData.SharedData GBB_ITEMsTEALER = CreateSupremeTrophy("GreydwarfBrute", "TrophyGreydwarfBrute");
        AddSkillBonus(GBB_ITEMsTEALER, SupremeClubsBonus, "Clubs");

        ItemDrop.ItemData.SharedData GBR_SLOWED = CreateSupremeTrophy("GreydwarfShaman", "TrophyGreydwarfShaman");
        AddSkillBonus(GBR_SLOWED, SupremeSpearsBonus, "Spears");

        ItemDrop.ItemData.SharedData GRW_WEIGHTLESS = CreateSupremeTrophy("Growth", "TrophyGrowth");
        if (TBuffsPlugin.hasFermenterSkillMod)
            AddSkillBonus(GRW_WEIGHTLESS, SupremeFermentingBonus, "FermenterSkill");
        else
            AddSkillBonus(GRW_WEIGHTLESS, SupremeBlockingBonus, "Blocking");

        ItemDrop.ItemData.SharedData HAR_FASTER = CreateSupremeTrophy("Hare", "TrophyHare");
        AddSkillBonus(HAR_FASTER, SupremeRunBonus, "Run");

        ItemDrop.ItemData.SharedData HAT_AntiTRAP = CreateSupremeTrophy("Hatchling", "TrophyHatchling");
        if (TBuffsPlugin.hasMiningMod)
            AddSkillBonus(HAT_AntiTRAP, SupremeMiningBonus, "Mining");
        else
            AddSkillBonus(HAT_AntiTRAP, SupremeBowsBonus, "Bows");

        ItemDrop.ItemData.SharedData LEE_REGEN = CreateSupremeTrophy("Leech", "TrophyLeech");
        AddSkillBonus(LEE_REGEN, SupremeFishingBonus, "Fishing");

        ItemDrop.ItemData.SharedData LOX_SPEED = CreateSupremeTrophy("Lox", "TrophyLox");
        AddSkillBonus(LOX_SPEED, SupremeRidingBonus, "Riding");

        ItemDrop.ItemData.SharedData NEC_DODGE = CreateSupremeTrophy("Neck", "TrophyNeck");
        AddSkillBonus(NEC_DODGE, SupremeSwimBonus, "Swim");

        ItemDrop.ItemData.SharedData SEE_MINIMAP = CreateSupremeTrophy("Seeker", "TrophySeeker");
        if (TBuffsPlugin.hasThirdEyeMod)
            AddSkillBonus(SEE_MINIMAP, SupremeThirdEyeBonus, "ThirdEye");
        else
            AddSkillBonus(SEE_MINIMAP, SupremeSpearsBonus, "Spears");

        ItemDrop.ItemData.SharedData SKB_PACKHORSE = CreateSupremeTrophy("SeekerBrute", "TrophySeekerBrute");
        if (TBuffsPlugin.hasPackHorseMod)
            AddSkillBonus(SKB_PACKHORSE, SupremePackHorseBonus, "PackHorse");
        else
            AddSkillBonus(SKB_PACKHORSE, SupremePolearmsBonus, "Polearms");

        ItemDrop.ItemData.SharedData SER_FROST = CreateSupremeTrophy("Serpent", "TrophySerpent");
        if (TBuffsPlugin.hasSailingMod)
            AddSkillBonus(SER_FROST, SupremeSailingBonus, "Sailing");
        else
            AddSkillBonus(SER_FROST, SupremeSwimBonus, "Swim");

        ItemDrop.ItemData.SharedData SGO_MICRObLOCKS = CreateSupremeTrophy("SGolem", "TrophySGolem");
        AddSkillBonus(SGO_MICRObLOCKS, SupremePickaxesBonus, "Pickaxes");

        ItemDrop.ItemData.SharedData SKE_GhostSpring = CreateSupremeTrophy("Skeleton", "TrophySkeleton");
        AddSkillBonus(SKE_GhostSpring, SupremeSwordsBonus, "Swords");

        ItemDrop.ItemData.SharedData SKF_ReproDuplicity = CreateSupremeTrophy("SkeletonPoison", "TrophySkeletonPoison");
        AddSkillBonus(SKF_ReproDuplicity, SupremeBloodMagicBonus, "Blood Magic");

        ItemDrop.ItemData.SharedData SUR_SAINT = CreateSupremeTrophy("Surtling", "TrophySurtling");
        AddSkillBonus(SUR_SAINT, SupremeElementalMagicBonus, "Elemental Magic");

        ItemDrop.ItemData.SharedData TIK_VERTIGO = CreateSupremeTrophy("Tick", "TrophyTick");
        if (TBuffsPlugin.hasTenacityMod)
            AddSkillBonus(TIK_VERTIGO, SupremeTenacityBonus, "Tenacity");
        else
            AddSkillBonus(TIK_VERTIGO, SupremeSneakBonus, "Sneak");

        ItemDrop.ItemData.SharedData ULF_SNARE = CreateSupremeTrophy("Ulv", "TrophyUlv");
        AddSkillBonus(ULF_SNARE, SupremeJumpBonus, "Jump");

        ItemDrop.ItemData.SharedData WOL_FORCE = CreateSupremeTrophy("Wolf", "TrophyWolf");
        if (TBuffsPlugin.hasRanchingMod)
            AddSkillBonus(WOL_FORCE, SupremeRanchingBonus, "Ranching");
        else
            AddSkillBonus(WOL_FORCE, SupremeKnivesBonus, "Knives");

        ItemDrop.ItemData.SharedData WRA_FASTspEED = CreateSupremeTrophy("Wraith", "TrophyWraith");
        AddSkillBonus(WRA_FASTspEED, SupremeCrossbowsBonus, "Crossbows");
    }
}
