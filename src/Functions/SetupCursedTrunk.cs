/*
 * Turns the cursed trunk prefab into a buildable piece that needs no crafting station and costs
 * copper, a surtling core, a round log and elder bark, then registers it with the scene.
 */
using TrophyBuffs.Utils;
namespace TrophyBuffs.Functions
{
    internal abstract class SetupCursedTrunk
    {
        public static void Init(ZNetScene zScene)
        {
            Piece piece = PrefabSetup._cursedTrunk.GetComponent<Piece>();
            // With no crafting station set, the piece can be placed without standing near a
            // workbench.
            piece.m_craftingStation = null;
            // Replaces the whole cost list, and m_recover returns each material when the piece is
            // removed.
            piece.m_resources = new[] {new Piece.Requirement {
                // ObjectDB.instance must already hold these item prefabs, so Init has to run after
                // the object database is loaded.
                m_resItem = ObjectDB.instance.GetItemPrefab("Copper").GetComponent<ItemDrop>(),
                m_amount = 9,
                m_extraAmountOnlyOneIngredient = 0,
                m_amountPerLevel = 1,
                m_recover = true,
                },
                new Piece.Requirement {
                    m_resItem = ObjectDB.instance.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
                    m_amount = 1,
                    m_extraAmountOnlyOneIngredient = 0,
                    m_amountPerLevel = 1,
                    m_recover = true,
                },
                new Piece.Requirement {
                    m_resItem = ObjectDB.instance.GetItemPrefab("RoundLog").GetComponent<ItemDrop>(),
                    m_amount = 1,
                    m_extraAmountOnlyOneIngredient = 0,
                    m_amountPerLevel = 1,
                    m_recover = true,
                },
                new Piece.Requirement {
                    m_resItem = ObjectDB.instance.GetItemPrefab("ElderBark").GetComponent<ItemDrop>(),
                    m_amount = 6,
                    m_extraAmountOnlyOneIngredient = 0,
                    m_amountPerLevel = 1,
                    m_recover = true,
                }
            };
            // Registration comes last so the added object already carries the new cost.
            Helper.AddClonedObject(zScene, PrefabSetup._cursedTrunk, true);
        }
    }
}
