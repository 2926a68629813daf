using System;
using System.IO;
using System.Linq;
using TrophyBuffs.Example;

// The host's part for one player: "Skill level" lines teach a skill, any other line is an item
// that is put into the inventory and used from the inventory screen. After each line it prints
// what the game shows. The .cfg file under BepInEx/config can be edited while it waits.
GameWorld world = GameWorld.Start(Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config"));
Player player = world.NewPlayer();
Console.WriteLine("Type a skill and a level (Axes 20) or an item (TrophyDraugr); end with Ctrl-D.");
int shown = 0;
for (string line; (line = Console.ReadLine()?.Trim()) != null;)
{
    if (line.Length == 0) continue;
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    string tooltip = null;
    if (words.Length == 2 && Enum.TryParse(words[0], true, out Skills.SkillType skill) && float.TryParse(words[1], out float level))
        player.GetSkills().GetSkill(skill).m_level = level;
    else if (world.ObjectDB.GetItemPrefab(line) == null)
        Console.WriteLine($"No item or skill called {line}");
    else
    {
        ItemDrop.ItemData item = world.Give(player, line);
        GameWorld.Use(player, item);
        tooltip = item.GetStatusEffectTooltip(1, 0f);
    }
    foreach (string message in world.Hud.m_messages.Skip(shown)) Console.WriteLine($"HUD: {message}");
    shown = world.Hud.m_messages.Count;
    Console.WriteLine($"Effects: {string.Join(", ", player.GetSEMan().GetStatusEffects().Select(se => $"{se.m_name} ({se.m_ttl - se.m_time:0} s)"))}");
    Console.WriteLine($"Skills: {string.Join(", ", player.GetSkills().m_skillData.Keys.Select(s => $"{s} {player.GetSkills().GetSkillLevel(s)}"))}");
    if (tooltip != null) Console.WriteLine($"Tooltip: {tooltip.Replace("\n", " | ")}");
}
world.Stop();
