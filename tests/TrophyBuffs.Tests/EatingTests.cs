/*
 * Eats trophies the way a player does from the inventory screen, then checks the HUD message, the
 * status effects, the inventory and the skill level. Each test raises skills with Learned and then
 * calls Eat, which gives one item, uses it and returns only the message that this use added. Basic
 * and Advance trophies start timed buffs whose bonus counts in the skill level until they fade;
 * Enhanced and Supreme trophies raise the level for good. Refused trophies stay in the inventory.
 */
using System.Linq;
using TrophyBuffs.Example;
using Xunit;

namespace TrophyBuffs.Tests;

/// <summary>Eating trophies from the inventory screen, and the skill levels they give.</summary>
[Collection(nameof(GameHost))]
public class EatingTests(GameHost host)
{
    /// <summary>
    /// The refusal texts are compared whole, so they must match the plug-in's text exactly.
    /// </summary>
    private const string NotLearned = "<size=28>You haven't learned the skill yet.</size>";
    private const string CantUse = "<size=28>Can't be use right now.</size>";

    private readonly GameWorld world = host.World;
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own player, and buffs and
    /// skills never carry over from one test to the next.
    /// </summary>
    private readonly Player player = host.World.NewPlayer();

    private Player Learned(Skills.SkillType skill, float level)
    {
        // A fresh player starts each skill at zero, so raising it by level leaves it at that
        // level, as the 20 and 100 checks below expect.
        player.GetSkills().CheatRaiseSkill(skill.ToString(), level, false);
        return player;
    }

    private string Eat(string prefabName, out ItemDrop.ItemData item)
    {
        item = world.Give(player, prefabName);
        // Counting the messages already shown means only those added by this use are read;
        // LastOrDefault gives null if the use showed none.
        int shown = world.Hud.m_messages.Count;
        // GameWorld.Use stands for a use from the inventory screen; a plain UseItem call does not
        // eat the trophy.
        GameWorld.Use(player, item);
        return world.Hud.m_messages.Skip(shown).LastOrDefault();
    }

    [Fact]
    public void EatingABasicTrophyStartsItsBuff()
    {
        Learned(Skills.SkillType.Axes, 20);

        string message = Eat("TrophyDraugr", out ItemDrop.ItemData trophy);

        Assert.Equal("<size=28>Basic Axes+ buff started, +10 Axes Skill applied.</size>", message);
        // 900 seconds is the default 15-minute Basic Axes+ Duration.
        Assert.Equal(900f, player.GetSEMan().GetStatusEffects().Single(se => se.name == "seltetor_basic_axes").m_ttl);
        Assert.False(player.m_inventory.ContainsItem(trophy));
    }

    [Fact]
    public void EatingAnAdvanceTrophyStartsItsBuff()
    {
        Learned(Skills.SkillType.Axes, 20);

        string message = Eat("TrophyDvergr", out ItemDrop.ItemData trophy);

        Assert.Equal("<size=28>Advance Axes+ buff started, +25 Axes Skill applied.</size>", message);
        Assert.True(player.GetSEMan().HaveStatusEffect("seltetor_advance_axes"));
        Assert.False(player.m_inventory.ContainsItem(trophy));
    }

    [Fact]
    public void RefusedTrophiesStayInTheInventory()
    {
        Assert.Equal(NotLearned, Eat("TrophyDraugr", out ItemDrop.ItemData unlearned));
        Assert.True(player.m_inventory.ContainsItem(unlearned));

        Learned(Skills.SkillType.Axes, 20);
        Eat("TrophyDraugr", out _);
        // With Basic Axes+ on, the Advance Axes trophy is refused, and the effect count stays at
        // one.
        Assert.Equal(CantUse, Eat("TrophyDvergr", out ItemDrop.ItemData sameSkill));
        Assert.True(player.m_inventory.ContainsItem(sameSkill));
        Assert.Single(player.GetSEMan().GetStatusEffects());

        foreach (Skills.SkillType skill in new[] { Skills.SkillType.Blocking, Skills.SkillType.BloodMagic, Skills.SkillType.Bows, Skills.SkillType.Clubs, Skills.SkillType.Crossbows })
            Learned(skill, 10);
        foreach (string trophy in new[] { "TrophyBlob", "TrophySkeletonPoison", "TrophyDraugrElite", "TrophyGreydwarfBrute", "TrophyWraith" })
            Eat(trophy, out _);
        Assert.Equal(6, player.GetSEMan().GetStatusEffects().Count);
        // Six effects are on, so the seventh trophy is refused and kept.
        Assert.Equal(CantUse, Eat("TrophyDeer", out ItemDrop.ItemData seventh));
        Assert.True(player.m_inventory.ContainsItem(seventh));
    }

    [Fact]
    public void TheFrostTrollTrophyAddsOnlyTheSkillWithNoBuffOn()
    {
        Learned(Skills.SkillType.Pickaxes, 20);
        Learned(Skills.SkillType.WoodCutting, 20);
        // Going by the 45 checked below (20 + 25), this trophy puts a +25 Pickaxes buff on before
        // the frost troll trophy is eaten.
        Eat("TrophySGolem", out _);

        // Pickaxes already has a buff, so only Basic Woodcutting starts and Pickaxes stays at 45.
        Eat("TrophyFrostTroll", out _);

        Assert.False(player.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes"));
        Assert.Equal(45f, player.GetSkills().GetSkillLevel(Skills.SkillType.Pickaxes));
        Assert.True(player.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting"));
        // With both skills buffed, a second frost troll trophy is refused.
        Assert.Equal(CantUse, Eat("TrophyFrostTroll", out ItemDrop.ItemData bothOn));
        Assert.True(player.m_inventory.ContainsItem(bothOn));
    }

    [Fact]
    public void OnlyTheInventoryScreenEatsATrophy()
    {
        Learned(Skills.SkillType.Axes, 20);
        ItemDrop.ItemData trophy = world.Give(player, "TrophyDraugr");

        // The false marks a use that does not come from the inventory screen, so the trophy stays
        // and no effect starts.
        player.UseItem(player.m_inventory, trophy, false);

        Assert.True(player.m_inventory.ContainsItem(trophy));
        Assert.Empty(player.GetSEMan().GetStatusEffects());
    }

    [Fact]
    public void TheSkillLevelIncludesTheBonusWhileTheBuffIsOn()
    {
        Learned(Skills.SkillType.Axes, 20);
        Eat("TrophyDraugr", out _);

        // 20 learned plus the +10 Basic bonus gives 30; Swords has no buff and stays at 0.
        Assert.Equal(30f, player.GetSkills().GetSkillLevel(Skills.SkillType.Axes));
        Assert.Equal(0f, player.GetSkills().GetSkillLevel(Skills.SkillType.Swords));

        // 901 seconds passes the 900-second lifetime, so the buff fades and its bonus goes.
        player.GetSEMan().Update(901f);

        Assert.Equal("<size=28>Basic Axes+ buff faded.</size>", world.Hud.m_messages.Last());
        Assert.Equal(20f, player.GetSkills().GetSkillLevel(Skills.SkillType.Axes));
    }

    [Fact]
    public void AnAdvanceBuffAddsTheAdvanceBonus()
    {
        Learned(Skills.SkillType.Axes, 20);
        Eat("TrophyDvergr", out _);

        Assert.Equal(45f, player.GetSkills().GetSkillLevel(Skills.SkillType.Axes));
    }

    [Fact]
    public void EnhancedAndSupremeTrophiesRaiseTheSkillForGood()
    {
        Learned(Skills.SkillType.Axes, 20);

        // Enhanced adds the Axes Skill Bonus of 3, taking the level from 20 to 23.
        Assert.Equal("<size=28><color=red>Axes Skill</color> level increased by +3</size>", Eat("BTB_EnhancedTrophy_Draugr", out ItemDrop.ItemData enhanced));
        Assert.Equal(23f, player.GetSkills().GetSkillLevel(Skills.SkillType.Axes));
        Assert.False(player.m_inventory.ContainsItem(enhanced));

        Eat("BTB_SupremeTrophy_Draugr", out ItemDrop.ItemData supreme);
        // Supreme adds 5 more, taking the level from 23 to 28.
        Assert.Equal(28f, player.GetSkills().GetSkillLevel(Skills.SkillType.Axes));
        Assert.False(player.m_inventory.ContainsItem(supreme));
    }

    [Fact]
    public void EnhancedAndSupremeTrophiesAreRefusedForUnlearnedOrMaxedSkills()
    {
        Assert.Contains("haven't learned the skill yet", Eat("BTB_EnhancedTrophy_Draugr", out ItemDrop.ItemData unlearned));
        Assert.Contains("haven't learned the skill yet", Eat("BTB_SupremeTrophy_Draugr", out ItemDrop.ItemData unlearnedSupreme));

        Learned(Skills.SkillType.Axes, 100);
        // At 100 both kinds are refused with the max-level message, and the level stays at 100.
        Assert.Equal("<size=28><color=red>Axes</color> Skill is already at max level.</size>", Eat("BTB_EnhancedTrophy_Draugr", out ItemDrop.ItemData maxed));
        Assert.Equal("<size=28><color=red>Axes</color> Skill is already at max level.</size>", Eat("BTB_SupremeTrophy_Draugr", out ItemDrop.ItemData maxedSupreme));

        Assert.All(new[] { unlearned, unlearnedSupreme, maxed, maxedSupreme }, item => Assert.True(player.m_inventory.ContainsItem(item)));
        Assert.Equal(100f, player.GetSkills().GetSkillLevel(Skills.SkillType.Axes));
    }
}
