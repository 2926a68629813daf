using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using UnityEngine;

namespace TrophyBuffs.Example;

/// <summary>
/// The host's part, on the stand-ins: as the loader, it sets the config folder and creates the
/// plug-in (Awake) and destroys it (OnDestroy); as the game, it wakes a scene and an object
/// database holding the prefabs the plug-in names, a message HUD and players.
/// </summary>
public sealed class GameWorld
{
    /// <summary>The creatures whose trophies the plug-in knows.</summary>
    public static readonly string[] Creatures =
    {
        "Abomination", "Blob", "Boar", "Cultist", "Deathsquito", "Deer", "Draugr", "DraugrElite", "DraugrFem", "Dvergr",
        "Fenring", "FrostTroll", "Gjall", "Goblin", "GoblinBrute", "GoblinShaman", "Greydwarf", "GreydwarfBrute",
        "GreydwarfShaman", "Growth", "Hare", "Hatchling", "Leech", "Lox", "Neck", "SGolem", "Seeker", "SeekerBrute",
        "Serpent", "Skeleton", "SkeletonPoison", "Surtling", "Tick", "Ulv", "Wolf", "Wraith"
    };

    public TBuffsPlugin Plugin { get; private set; }
    public MessageHud Hud { get; private set; }
    public ZNetScene Scene { get; private set; }
    public ObjectDB ObjectDB { get; private set; }

    public static GameWorld Start(string configPath)
    {
        Paths.ConfigPath = configPath;
        GameWorld world = new() { Plugin = LoadPlugin() };
        world.Hud = new GameObject("MessageHud").AddComponent<MessageHud>();
        List<GameObject> prefabs = GamePrefabs();
        world.Scene = Wake<ZNetScene>(scene => scene.m_prefabs.AddRange(prefabs));
        world.ObjectDB = WakeObjectDB(prefabs);
        return world;
    }

    public static TBuffsPlugin LoadPlugin() => new GameObject("BepInEx_Manager").AddComponent<TBuffsPlugin>();

    /// <summary>A new object database with the game's items, woken as the game wakes it.</summary>
    public static ObjectDB WakeObjectDB(IEnumerable<GameObject> items) => Wake<ObjectDB>(db => db.m_items.AddRange(items));

    /// <summary>The game's own prefabs that the plug-in names: the hammer, base trophies and materials.</summary>
    public static List<GameObject> GamePrefabs()
    {
        GameObject hammer = Item("Hammer", "$item_hammer");
        hammer.GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces = new GameObject("_HammerPieceTable").AddComponent<PieceTable>();
        return new[] { hammer }
            .Concat(Creatures.Select(c => Item("Trophy" + c, "$item_trophy_" + c.ToLowerInvariant())))
            .Concat(new[] { "AncientSeed", "SurtlingCore", "Copper", "RoundLog", "ElderBark" }.Select(m => Item(m, "$item_" + m.ToLowerInvariant())))
            .ToList();
    }

    public Player NewPlayer() => new GameObject("Player").AddComponent<Player>();

    /// <summary>Puts one of the item into the player's inventory.</summary>
    public ItemDrop.ItemData Give(Player player, string prefabName) => player.m_inventory.AddItem(ObjectDB.GetItemPrefab(prefabName), 1);

    /// <summary>Uses the item from the inventory screen.</summary>
    public static void Use(Player player, ItemDrop.ItemData item) => player.UseItem(player.m_inventory, item, true);

    public void Stop() => UnityEngine.Object.Destroy(Plugin.gameObject);

    private static GameObject Item(string name, string sharedName)
    {
        GameObject prefab = new(name);
        prefab.AddComponent<ItemDrop>().m_itemData.m_shared.m_name = sharedName;
        return prefab;
    }

    private static T Wake<T>(Action<T> fill) where T : Component, new()
    {
        GameObject go = new(typeof(T).Name);
        go.SetActive(false);
        T component = go.AddComponent<T>();
        fill(component);
        go.SetActive(true);
        return component;
    }
}
