// Small working replacement for ItemManager: loads an asset bundle embedded in the calling
// plug-in, and registers each Item's prefab with the game when its ZNetScene and ObjectDB wake:
// the prefab in the scene and the object database, and its recipe at the named crafting station
// (found among the scene's prefabs, so the scene wakes first) with the required items.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using HarmonyLib;
using UnityEngine;

namespace ItemManager
{
    public enum Configurability
    {
        Disabled = 0
    }

    public class CraftingStationList
    {
        internal readonly List<(string Station, int Level)> Stations = new();

        public void Add(string customTable, int level) => Stations.Add((customTable, level));
    }

    public class RequiredResourceList
    {
        internal readonly List<(string Item, int Amount)> Requirements = new();

        public void Add(string itemName, int amount) => Requirements.Add((itemName, amount));

        internal Piece.Requirement[] Resolve(ObjectDB objectDB) => Requirements
            .Select(r => new Piece.Requirement { m_resItem = objectDB.GetItemPrefab(r.Item)?.GetComponent<ItemDrop>(), m_amount = r.Amount, m_recover = true })
            .ToArray();
    }

    public class Item
    {
        internal static readonly List<Item> registeredItems = new();

        public readonly GameObject Prefab;
        public readonly CraftingStationList Crafting = new();
        public readonly RequiredResourceList RequiredItems = new();
        /// <summary>
        /// This field is never read here, so whatever its value, no config settings are bound.
        /// ItemManager binds recipe and item settings for values other than Disabled.
        /// </summary>
        public Configurability Configurable;

        public Item(AssetBundle bundle, string prefabName)
        {
            Prefab = bundle.LoadAsset<GameObject>(prefabName);
            PrefabManager.Patch();
            registeredItems.Add(this);
        }

        /// <summary>Renders the icon: the renderer's part, nothing to do here.</summary>
        public void Snapshot(float lightIntensity = 1.3f) { }
    }

    public static class PrefabManager
    {
        private static Harmony harmony;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AssetBundle RegisterAssetBundle(string assetBundleFileName, string folderName = "assets")
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string resource = assembly.GetManifestResourceNames().Single(name => name.EndsWith($"{folderName}.{assetBundleFileName}"));
            using Stream stream = assembly.GetManifestResourceStream(resource);
            return AssetBundle.LoadFromStream(stream);
        }

        internal static void Patch()
        {
            if (harmony != null) return;
            harmony = new Harmony("org.bepinex.helpers.ItemManager");
            harmony.Patch(AccessTools.Method(typeof(ZNetScene), nameof(ZNetScene.Awake)), postfix: new HarmonyMethod(typeof(PrefabManager), nameof(RegisterPrefabs)));
            harmony.Patch(AccessTools.Method(typeof(ObjectDB), nameof(ObjectDB.Awake)), postfix: new HarmonyMethod(typeof(PrefabManager), nameof(RegisterItems)));
        }

        private static void RegisterPrefabs(ZNetScene __instance)
        {
            foreach (Item item in Item.registeredItems.Where(i => !__instance.m_prefabs.Contains(i.Prefab))) __instance.m_prefabs.Add(item.Prefab);
        }

        private static void RegisterItems(ObjectDB __instance)
        {
            foreach (Item item in Item.registeredItems.Where(i => !__instance.m_items.Contains(i.Prefab)))
            {
                __instance.m_items.Add(item.Prefab);
                foreach ((string station, int level) in item.Crafting.Stations)
                {
                    Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
                    recipe.name = $"Recipe_{item.Prefab.name}";
                    recipe.m_item = item.Prefab.GetComponent<ItemDrop>();
                    recipe.m_craftingStation = ZNetScene.instance?.GetPrefab(station)?.GetComponent<CraftingStation>();
                    recipe.m_minStationLevel = level;
                    recipe.m_resources = item.RequiredItems.Resolve(__instance);
                    __instance.m_recipes.Add(recipe);
                }
            }
            __instance.UpdateItemHashes();
        }
    }
}
