/*
 * Registers the per-skill settings for the supreme-trophy section and keeps them in public static
 * fields that other code reads. Init binds each entry through TBuffsPlugin._instance.config with a
 * default of 5 and an accepted range of 1 to 10, all sharing one section name and one description.
 * Twenty skills are bound unconditionally, and the remaining skills are bound only when the
 * matching TBuffsPlugin flag is true. Init reads the plugin instance and those flags at the moment
 * it runs, so it must be called after both are set.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.TBuffs.ConfigData
{
  /// <summary>
  /// Abstract and holding only static members, so it cannot be instantiated directly and is used
  /// purely through its type.
  /// </summary>
  internal abstract class SupremeSetup
  {
    /// <summary>
    /// One entry per skill. A field whose binding in Init does not run keeps the default null, so
    /// code reading a mod-dependent field must check it for null, or check the matching
    /// TBuffsPlugin flag, before touching Value.
    /// </summary>
    public static ConfigEntry<int> SupremeAxesBonus, SupremeBlockingBonus, SupremeBloodMagicBonus, SupremeBowsBonus, SupremeClubsBonus,
    SupremeCrossbowsBonus, SupremeElementalMagicBonus, SupremeFistBonus, SupremeFishingBonus, SupremeJumpBonus, SupremeKnivesBonus,
    SupremePickaxesBonus, SupremeRidingBonus, SupremeRunBonus, SupremePolearmsBonus, SupremeSneakBonus, SupremeSpearsBonus, SupremeSwimBonus,
    SupremeSwordsBonus, SupremeWoodcuttingBonus, SupremeBlacksmithingBonus, SupremeBuildingBonus, SupremeHerbalistBonus, SupremeCookingBonus,
    SupremeFarmingBonus, SupremeFermentingBonus, SupremeForagingBonus, SupremeHuntingBonus, SupremeJewelcraftingBonus, SupremeMiningBonus,
    SupremePackHorseBonus, SupremeRanchingBonus, SupremeSailingBonus, SupremeTenacityBonus, SupremeThirdEyeBonus, SupremeVitalityBonus,
    SupremeSoulCatcherBonus, SupremeClimbingBonus;

    /// <summary>
    /// Shared by every binding in Init, so changing this one string moves all of the supreme
    /// entries to another section at once.
    /// </summary>
    private const string SupremeSection = "5- SupremeTrophies";
    /// <summary>
    /// Shared description for all entries; only the key text tells the skills apart.
    /// </summary>
    private const string SupremeDescription = "Permanent level added to this skill from eating supreme trophies.";

    /// <summary>
    /// Must run once the plugin instance exists, because every binding goes through
    /// TBuffsPlugin._instance.
    /// </summary>
    public static void Init()
    {

      // Every binding follows this pattern: section, display key, default 5, the shared
      // description, a range of 1 to 10, and a trailing true passed through to config. BepInEx
      // keeps values inside the range, so an entered 15 ends up as 10 and a 0 ends up as 1.
      SupremeAxesBonus = TBuffsPlugin._instance.config(SupremeSection, "Axes Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeBlockingBonus = TBuffsPlugin._instance.config(SupremeSection, "Blocking Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeBloodMagicBonus = TBuffsPlugin._instance.config(SupremeSection, "Blood Magic Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeBowsBonus = TBuffsPlugin._instance.config(SupremeSection, "Bows Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeClubsBonus = TBuffsPlugin._instance.config(SupremeSection, "Clubs Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeCrossbowsBonus = TBuffsPlugin._instance.config(SupremeSection, "Crossbows Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeElementalMagicBonus = TBuffsPlugin._instance.config(SupremeSection, "Elemental Magic Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeFistBonus = TBuffsPlugin._instance.config(SupremeSection, "Fist Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeFishingBonus = TBuffsPlugin._instance.config(SupremeSection, "Fishing Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeJumpBonus = TBuffsPlugin._instance.config(SupremeSection, "Jump Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeKnivesBonus = TBuffsPlugin._instance.config(SupremeSection, "Knives Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremePickaxesBonus = TBuffsPlugin._instance.config(SupremeSection, "Pickaxes Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeRidingBonus = TBuffsPlugin._instance.config(SupremeSection, "Riding Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeRunBonus = TBuffsPlugin._instance.config(SupremeSection, "Run Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremePolearmsBonus = TBuffsPlugin._instance.config(SupremeSection, "Polearms Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeSneakBonus = TBuffsPlugin._instance.config(SupremeSection, "Sneak Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeSpearsBonus = TBuffsPlugin._instance.config(SupremeSection, "Spears Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeSwimBonus = TBuffsPlugin._instance.config(SupremeSection, "Swim Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      SupremeSwordsBonus = TBuffsPlugin._instance.config(SupremeSection, "Swords Skill", 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      // The same field is bound under one of two keys depending on hasLumberjacking, while the
      // field name stays Woodcutting either way. Code reading the field does not need to know
      // which key was used.
      SupremeWoodcuttingBonus = TBuffsPlugin._instance.config(SupremeSection, TBuffsPlugin.hasLumberjacking ? "Lumberjacking Skill" : "Woodcutting Skill" , 5,
          new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      // Each optional skill is gated by a flag read only at this point. If a flag turns true after
      // Init has run, its field stays null unless Init is called again.
      if (TBuffsPlugin.hasBlacksmithingMod)
      {
        SupremeBlacksmithingBonus = TBuffsPlugin._instance.config(SupremeSection, "Blacksmithing Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasBuildingMod)
      {
        SupremeBuildingBonus = TBuffsPlugin._instance.config(SupremeSection, "Building Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasHerbalistMod)
      {
        SupremeHerbalistBonus = TBuffsPlugin._instance.config(SupremeSection, "Herbalist Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasCookingMod)
      {
        SupremeCookingBonus = TBuffsPlugin._instance.config(SupremeSection, "Cooking Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasFarmingMod)
      {
        SupremeFarmingBonus = TBuffsPlugin._instance.config(SupremeSection, "Farming Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      // The flag here is named hasFermenterSkillMod, while the key says Fermenting; both refer to
      // this one field.
      if (TBuffsPlugin.hasFermenterSkillMod)
      {
        SupremeFermentingBonus = TBuffsPlugin._instance.config(SupremeSection, "Fermenting Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasForagingMod)
      {
        SupremeForagingBonus = TBuffsPlugin._instance.config(SupremeSection, "Foraging Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasJewelcraftingMod)
      {
        SupremeJewelcraftingBonus = TBuffsPlugin._instance.config(SupremeSection, "Jewelcrafting Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasMiningMod)
      {
        SupremeMiningBonus = TBuffsPlugin._instance.config(SupremeSection, "Mining Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      // PackHorse and ThirdEye keys are written without a space, unlike the multi-word keys for
      // Blood Magic and Elemental Magic.
      if (TBuffsPlugin.hasPackHorseMod)
      {
        SupremePackHorseBonus = TBuffsPlugin._instance.config(SupremeSection, "PackHorse Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasRanchingMod)
      {
        SupremeRanchingBonus = TBuffsPlugin._instance.config(SupremeSection, "Ranching Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasSailingMod)
      {
        SupremeSailingBonus = TBuffsPlugin._instance.config(SupremeSection, "Sailing Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasTenacityMod)
      {
        SupremeTenacityBonus = TBuffsPlugin._instance.config(SupremeSection, "Tenacity Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasThirdEyeMod)
      {
        SupremeThirdEyeBonus = TBuffsPlugin._instance.config(SupremeSection, "ThirdEye Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      if (TBuffsPlugin.hasVitalityMod)
      {
        SupremeVitalityBonus = TBuffsPlugin._instance.config(SupremeSection, "Vitality Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      // Hunting is bound after Vitality here, although its field is declared earlier; the order of
      // these calls, not the declaration order, decides when each entry is created.
      if (TBuffsPlugin.hasHuntingMod)
      {
        SupremeHuntingBonus = TBuffsPlugin._instance.config(SupremeSection, "Hunting Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
      // The gate uses hasSoulCatcher, without the Mod suffix the other flags carry, but it works
      // the same way.
      if (TBuffsPlugin.hasSoulCatcher)
      {
        SupremeSoulCatcherBonus = TBuffsPlugin._instance.config(SupremeSection, "SoulCatcher Skill", 5,
            new ConfigDescription(SupremeDescription, new AcceptableValueRange<int>(1, 10)), true);
      }
    }
  }


}
