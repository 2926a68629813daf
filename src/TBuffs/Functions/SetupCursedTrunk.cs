/*
 * Registers a build piece from the plugin's asset bundle that needs no crafting table, costs
 * copper, a surtling core, round logs and elder bark, and shows the piece's icon on its crafting
 * station.
 */
namespace TrophyBuffs.TBuffs.Functions;

internal abstract class SetupCursedTrunk
{
    public static void Init()
    {
        PieceManager.BuildPiece campfirePiece = new(TBuffsPlugin.trophybundle, "BTB_CursedTrunk");
        campfirePiece.Crafting.Set(PieceManager.CraftingTable.None);
        campfirePiece.Category.Add(PieceManager.BuildPieceCategory.Crafting);
        campfirePiece.RequiredItems.Add("Copper", 9, true);
        campfirePiece.RequiredItems.Add("SurtlingCore", 1, true);
        campfirePiece.RequiredItems.Add("RoundLog", 10, true);
        campfirePiece.RequiredItems.Add("ElderBark", 6, true);
        campfirePiece.Snapshot();
        campfirePiece.SpecialProperties = new PieceManager.SpecialProperties
        {
            AdminOnly = false,
            NoConfig = true
        };

        Piece pieceComponent = campfirePiece.Prefab.GetComponent<Piece>();
        // Both the Piece and the CraftingStation components must be on the prefab, or a null
        // component throws here.
        campfirePiece.Prefab.GetComponent<CraftingStation>().m_icon = pieceComponent.m_icon;
    }
}
