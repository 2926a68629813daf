/*
 * Registers a craftable build piece from TBuffsPlugin.trophybundle with fixed material costs, no
 * station needed to place it, and no generated config. It then gives the piece's CraftingStation
 * component the same icon as its Piece component.
 */
using UnityEngine;
using PieceManager;

namespace TrophyBuffs.TBuffs.Utils;

internal class SetupBuildPiece
{
    public static void Init()
    {
        BuildPiece cursedTrunk = new(TBuffsPlugin.trophybundle, "BTB_CursedTrunk");
        cursedTrunk.Crafting.Set(CraftingTable.None);
        cursedTrunk.Category.Add(BuildPieceCategory.Crafting);
        cursedTrunk.RequiredItems.Add("Copper", 9, true);
        cursedTrunk.RequiredItems.Add("SurtlingCore", 1, true);
        cursedTrunk.RequiredItems.Add("RoundLog", 10, true);
        cursedTrunk.RequiredItems.Add("ElderBark", 6, true);

        cursedTrunk.Snapshot(1.6f);
        cursedTrunk.SpecialProperties = new SpecialProperties
        {
            AdminOnly = false,
            NoConfig = true
        };

        //Use the piece icon for the crafting station
        Piece ob = cursedTrunk.Prefab.GetComponent<Piece>();
        // The prefab must carry both a Piece and a CraftingStation component, or this assignment
        // throws.
        CraftingStation cc = cursedTrunk.Prefab.GetComponent<CraftingStation>();
        cc.m_icon = ob.m_icon;
    }
}
