/*
 * After ZNetScene.Awake, and only if the scene and its prefab list exist, hands the scene to
 * SetupCursedTrunk.Init.
 */
using HarmonyLib;
using System.Collections.Generic;
using TrophyBuffs.Functions;
using UnityEngine;

namespace TrophyBuffs.Patches
{
  [HarmonyPatch(typeof(ZNetScene), nameof(ZNetScene.Awake))]
  public class ZNetScenePatch
  {
    public static void Postfix(ZNetScene __instance)
    {
      if (__instance== null)
      {
        return;
      }
      List<GameObject> prefabs = __instance.m_prefabs;
      // Setup is skipped while the prefab list is missing or empty.
      if (prefabs == null || prefabs.Count <= 0)
      {
        return;
      }
      SetupCursedTrunk.Init(__instance);
    }
  }
}
