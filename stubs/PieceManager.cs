// Small working replacement for PieceManager: registers each BuildPiece with the game when its
// ZNetScene and ObjectDB wake: the prefab among the scene's prefabs, and the piece, with its
// category, crafting station and required items, in the hammer's build menu.
using System;
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using UnityEngine;

namespace PieceManager
{
    public enum CraftingTable
    {
        None
    }

    public enum BuildPieceCategory
    {
        Crafting
    }

    public struct SpecialProperties
    {
        public bool AdminOnly;
        public bool NoConfig;
    }

    public class CraftingStationList
    {
        internal CraftingTable Table = CraftingTable.None;

        public void Set(CraftingTable table) => Table = table;
    }

    public class BuildingPieceCategoryList
    {
        internal readonly List<BuildPieceCategory> Categories = new();

        public void Add(BuildPieceCategory category) => Categories.Add(category);
    }

    public class RequiredItemList
    {
        internal readonly List<(string Item, int Amount, bool Recover)> Requirements = new();

        public void Add(string item, int amount, bool recover) => Requirements.Add((item, amount, recover));
    }

    public class BuildPiece
    {
        private static readonly List<BuildPiece> registeredPieces = new();
        private static Harmony harmony;

        public readonly GameObject Prefab;
        public readonly CraftingStationList Crafting = new();
        public readonly BuildingPieceCategoryList Category = new();
        public readonly RequiredItemList RequiredItems = new();
        /// <summary>
        /// This stub never reads these flags, while PieceManager itself uses AdminOnly to limit the
        /// piece to admins and NoConfig to skip the piece's config entries.
        /// </summary>
        public SpecialProperties SpecialProperties;

        public BuildPiece(AssetBundle bundle, string prefabName)
        {
            Prefab = bundle.LoadAsset<GameObject>(prefabName);
            registeredPieces.Add(this);
            if (harmony != null) return;
            harmony = new Harmony("org.bepinex.helpers.PieceManager");
            harmony.Patch(AccessTools.Method(typeof(ZNetScene), nameof(ZNetScene.Awake)), postfix: new HarmonyMethod(typeof(BuildPiece), nameof(RegisterPrefabs)));
            harmony.Patch(AccessTools.Method(typeof(ObjectDB), nameof(ObjectDB.Awake)), postfix: new HarmonyMethod(typeof(BuildPiece), nameof(RegisterPieces)));
        }

        /// <summary>Renders the icon: the renderer's part, nothing to do here.</summary>
        public void Snapshot(float lightIntensity = 1.3f) { }

        private static void RegisterPrefabs(ZNetScene __instance)
        {
            foreach (BuildPiece piece in registeredPieces.Where(p => !__instance.m_prefabs.Contains(p.Prefab))) __instance.m_prefabs.Add(piece.Prefab);
        }

        private static void RegisterPieces(ObjectDB __instance)
        {
            List<GameObject> hammer = __instance.GetItemPrefab("Hammer").GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces.m_pieces;
            foreach (BuildPiece buildPiece in registeredPieces)
            {
                Piece piece = buildPiece.Prefab.GetComponent<Piece>();
                // CraftingTable.None, the only table, needs no station nearby.
                piece.m_craftingStation = null;
                piece.m_category = buildPiece.Category.Categories.Select(c => Enum.Parse<Piece.PieceCategory>(c.ToString())).LastOrDefault();
                piece.m_resources = buildPiece.RequiredItems.Requirements
                    .Select(r => new Piece.Requirement { m_resItem = __instance.GetItemPrefab(r.Item)?.GetComponent<ItemDrop>(), m_amount = r.Amount, m_recover = r.Recover })
                    .ToArray();
                if (!hammer.Contains(buildPiece.Prefab)) hammer.Add(buildPiece.Prefab);
            }
        }
    }
}
