// Stand-in for the game's own classes (not the game): the object database, the scene's prefabs,
// characters with skills, status effects and an inventory, items and their tooltips, pieces,
// crafting stations, recipes and the message HUD. It keeps the state these classes hold and does
// no rendering, networking or saving. Methods the plug-in patches are not inlined, so that
// Harmony's patches run on every call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance;
    public List<GameObject> m_items = new();
    public List<Recipe> m_recipes = new();
    public List<StatusEffect> m_StatusEffects = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
        UpdateItemHashes();
    }

    public void UpdateItemHashes()
    {
        // The game's method fills a lookup of items keyed by their names' stable hashes. This stub
        // builds no lookup and only points each item's data back at its prefab.
        foreach (GameObject item in m_items) item.GetComponent<ItemDrop>().m_itemData.m_dropPrefab = item;
    }

    public GameObject GetItemPrefab(string name) => m_items.FirstOrDefault(item => item.name == name);

    public StatusEffect GetStatusEffect(string name) => m_StatusEffects.FirstOrDefault(se => se.name == name);
}

public class ZNetScene : MonoBehaviour
{
    public static ZNetScene instance;
    public List<GameObject> m_prefabs = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake() => instance = this;

    public GameObject GetPrefab(string name) => m_prefabs.FirstOrDefault(prefab => prefab.name == name);
}

public class MessageHud : MonoBehaviour
{
    public enum MessageType
    {
        TopLeft = 1,
        Center = 2
    }

    public static MessageHud instance;
    /// <summary>What the HUD has shown, oldest first.</summary>
    public readonly List<string> m_messages = new();

    public void Awake() => instance = this;

    /// <summary>
    /// Only the text is kept. The type, amount and icon are ignored and nothing is drawn, whereas
    /// the game puts the message on screen.
    /// </summary>
    public void ShowMessage(MessageType type, string text, int amount = 0, Sprite icon = null) => m_messages.Add(text);
}

public class EffectList
{
    /// <summary>
    /// Spawns nothing and returns an empty array, whereas the game instantiates the list's effect
    /// prefabs.
    /// </summary>
    public GameObject[] Create(Vector3 basePos, Quaternion baseRot, Transform baseParent = null, float scale = 1f, int variant = -1) =>
        Array.Empty<GameObject>();
}

public class ZSyncAnimation : MonoBehaviour
{
    /// <summary>
    /// Does nothing, whereas the game sets the trigger on the character's animator.
    /// </summary>
    public void SetTrigger(string name) { }
}

public class StatusEffect : ScriptableObject
{
    public string m_name = "";
    public Sprite m_icon;
    public float m_ttl;
    public float m_time;
    public MessageHud.MessageType m_startMessageType = MessageHud.MessageType.TopLeft;
    public string m_startMessage = "";
    public MessageHud.MessageType m_stopMessageType = MessageHud.MessageType.TopLeft;
    public string m_stopMessage = "";

    public bool IsDone() => m_ttl > 0f && m_time > m_ttl;
}

/// <summary>A character's status effects; Update stands for the game's frames passing.</summary>
public class SEMan
{
    private readonly Character m_character;
    private readonly List<StatusEffect> m_statusEffects = new();

    public SEMan(Character character) => m_character = character;

    public StatusEffect AddStatusEffect(StatusEffect statusEffect, bool resetTime = false, int itemLevel = 0, float skillLevel = 0f)
    {
        StatusEffect active = m_statusEffects.FirstOrDefault(se => se.name == statusEffect.name);
        if (active != null)
        {
            if (resetTime) active.m_time = 0f;
            return active;
        }
        active = UnityEngine.Object.Instantiate(statusEffect);
        active.m_time = 0f;
        m_statusEffects.Add(active);
        if (active.m_startMessage.Length > 0) m_character.Message(active.m_startMessageType, active.m_startMessage);
        return active;
    }

    public bool HaveStatusEffect(string name) => m_statusEffects.Any(se => se.name == name);

    public List<StatusEffect> GetStatusEffects() => m_statusEffects;

    /// <summary>The game's own effects change no skill here, so the level stays as it is.</summary>
    public void ModifySkillLevel(Skills.SkillType skill, ref float level) { }

    public void Update(float dt)
    {
        foreach (StatusEffect se in m_statusEffects.ToArray())
        {
            se.m_time += dt;
            if (!se.IsDone()) continue;
            m_statusEffects.Remove(se);
            if (se.m_stopMessage.Length > 0) m_character.Message(se.m_stopMessageType, se.m_stopMessage);
        }
    }
}

public class Character : MonoBehaviour
{
    protected SEMan m_seman;
    protected ZSyncAnimation m_zanim;

    public virtual void Awake()
    {
        m_seman = new SEMan(this);
        m_zanim = gameObject.AddComponent<ZSyncAnimation>();
    }

    public SEMan GetSEMan() => m_seman;

    public virtual Skills GetSkills() => null;

    public void Message(MessageHud.MessageType type, string msg) => MessageHud.instance?.ShowMessage(type, msg);
}

public class Humanoid : Character
{
    public Inventory m_inventory = new();
    public EffectList m_consumeItemEffects = new();

    /// <summary>The game has no use of its own for a trophy; the plug-in's postfix gives it one.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UseItem(Inventory inventory, ItemDrop.ItemData item, bool fromInventoryGui) { }
}

public class Player : Humanoid
{
    private Skills m_skills;

    public override void Awake()
    {
        base.Awake();
        m_skills = gameObject.AddComponent<Skills>();
        m_skills.m_player = this;
    }

    public override Skills GetSkills() => m_skills;
}

public class Skills : MonoBehaviour
{
    public enum SkillType
    {
        None,
        Swords,
        Knives,
        Clubs,
        Polearms,
        Spears,
        Blocking,
        Axes,
        Bows,
        ElementalMagic,
        BloodMagic,
        Unarmed,
        Pickaxes,
        WoodCutting,
        Crossbows,
        Jump = 100,
        Sneak,
        Run,
        Swim,
        Fishing,
        Ride = 110
    }

    public class SkillDef
    {
        public SkillType m_skill;
    }

    public class Skill
    {
        public SkillDef m_info;
        public float m_level;
    }

    public Player m_player;
    public Dictionary<SkillType, Skill> m_skillData = new();

    /// <summary>Like the game, asking for a skill the player lacks starts it at level 0.</summary>
    public Skill GetSkill(SkillType skillType)
    {
        if (!m_skillData.TryGetValue(skillType, out Skill skill))
            m_skillData[skillType] = skill = new Skill { m_info = new SkillDef { m_skill = skillType } };
        return skill;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public float GetSkillLevel(SkillType skillType)
    {
        float level = GetSkill(skillType).m_level;
        m_player.GetSEMan().ModifySkillLevel(skillType, ref level);
        return level;
    }

    public void CheatRaiseSkill(string name, float value, bool showMessage = true)
    {
        if (!Enum.TryParse(name, true, out SkillType skillType)) return;
        Skill skill = GetSkill(skillType);
        skill.m_level = Math.Clamp(skill.m_level + value, 0f, 100f);
        if (showMessage) m_player.Message(MessageHud.MessageType.TopLeft, $"Skill increased {skillType}: {(int)skill.m_level}");
    }
}

public class Inventory
{
    private readonly List<ItemDrop.ItemData> m_inventory = new();

    /// <summary>Puts a stack of the item that the prefab drops into the inventory.</summary>
    public ItemDrop.ItemData AddItem(GameObject prefab, int amount)
    {
        // Each call adds a separate entry. It never stacks onto an item already held and never
        // checks for a free slot, as the game's inventory does.
        ItemDrop.ItemData item = prefab.GetComponent<ItemDrop>().m_itemData.Clone();
        item.m_dropPrefab = prefab;
        item.m_stack = amount;
        m_inventory.Add(item);
        return item;
    }

    public bool ContainsItem(ItemDrop.ItemData item) => m_inventory.Contains(item);

    public bool RemoveOneItem(ItemDrop.ItemData item)
    {
        if (!m_inventory.Contains(item)) return false;
        if (--item.m_stack <= 0) m_inventory.Remove(item);
        return true;
    }
}

public class ItemDrop : MonoBehaviour
{
    public class ItemData
    {
        public class SharedData
        {
            public string m_name = "";
            public string m_description = "";
            public PieceTable m_buildPieces;
        }

        public int m_stack = 1;
        public SharedData m_shared = new();
        public GameObject m_dropPrefab;

        public ItemData Clone() => (ItemData)MemberwiseClone();

        /// <summary>A trophy has no status effect of its own, so the game's part is empty.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStatusEffectTooltip(int quality, float skillLevel) => "";
    }

    public ItemData m_itemData = new();
}

public class PieceTable : MonoBehaviour
{
    public List<GameObject> m_pieces = new();
}

public class Piece : MonoBehaviour
{
    public enum PieceCategory
    {
        Misc,
        Crafting
    }

    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount;
        public bool m_recover;
    }

    public string m_name = "";
    public Sprite m_icon;
    public PieceCategory m_category;
    public CraftingStation m_craftingStation;
    public Requirement[] m_resources = Array.Empty<Requirement>();
}

public class CraftingStation : MonoBehaviour
{
    public string m_name = "";
    public Sprite m_icon;
}

public class Recipe : ScriptableObject
{
    public ItemDrop m_item;
    public CraftingStation m_craftingStation;
    public int m_minStationLevel = 1;
    public Piece.Requirement[] m_resources = Array.Empty<Piece.Requirement>();
}

public static class StringExtensionMethods
{
    /// <summary>A hash of the text that is the same in every run (FNV-1a).</summary>
    public static int GetStableHashCode(this string str)
    {
        // The game's GetStableHashCode uses a different formula, so a hash from this stub doesn't
        // match the one the game computes for the same text.
        uint hash = 2166136261;
        foreach (char c in str) hash = (hash ^ c) * 16777619;
        return (int)hash;
    }
}
