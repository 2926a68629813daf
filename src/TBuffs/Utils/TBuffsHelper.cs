using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Utils
{
    internal class TBuffsHelper
    {
        /// <summary>
        /// True when the plug-in named in TBuffsPlugin's soft dependency has been loaded.
        /// </summary>
        public static bool CheckLumberjacking() =>
            Chainloader.PluginInfos.ContainsKey(typeof(TBuffsPlugin).GetCustomAttribute<BepInDependency>().DependencyGUID);

        /// <summary>
        /// A new status effect registered under name, shown as displayName with the given icon.
        /// </summary>
        public static StatusEffect CreateStatusEffects(string name, string displayName, Sprite icon)
        {
            StatusEffect statusEffect = ScriptableObject.CreateInstance<StatusEffect>();
            statusEffect.name = name;
            statusEffect.m_name = displayName;
            statusEffect.m_icon = icon;
            return statusEffect;
        }
    }
}
