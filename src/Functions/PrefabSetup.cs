/*
 * Loads one Unity asset bundle embedded in this assembly and copies a fixed set of prefabs out of
 * it into public static fields that other code reads. Init is the entry point: it gets the bundle
 * from GetAssetBundleFromResources, then fills each field with a LoadAsset call by exact asset
 * name. Every field stays null until Init has run, so readers have to run after it. Creature
 * prefabs come in pairs, one enhanced and one supreme variant per creature, plus a single cursed
 * trunk prefab.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace TrophyBuffs.Functions;

/// <summary>
/// Static holder with no instance state; everything it shares lives in the public fields below,
/// which Init writes and other code reads.
/// </summary>
public static class PrefabSetup
{
    /// <summary>
    /// Assigned once by Init and used as the source for every LoadAsset call there; null before
    /// Init, and also null if the bundle could not be loaded.
    /// </summary>
    public static AssetBundle _trophybundle;
    /// <summary>
    /// Filled from the asset named "BTB_CursedTrunk"; it is the only prefab here without an
    /// enhanced and supreme pair.
    /// </summary>
    public static GameObject _cursedTrunk;
    /// <summary>
    /// Enhanced-tier prefabs, one per creature, 36 in all; each has a supreme field for the same
    /// creature further down, and Init assigns the two together.
    /// </summary>
    public static GameObject _enhancedAbomination;
    public static GameObject _enhancedBlob;
    public static GameObject _enhancedBoar;
    public static GameObject _enhancedCultist;
    public static GameObject _enhancedDeathsquito;
    public static GameObject _enhancedDeer;
    public static GameObject _enhancedDraugr;
    public static GameObject _enhancedDraugrElite;
    public static GameObject _enhancedDraugrFem;
    public static GameObject _enhancedDvergr;
    public static GameObject _enhancedFenring;
    public static GameObject _enhancedFrostTroll;
    public static GameObject _enhancedGjall;
    public static GameObject _enhancedGoblin;
    public static GameObject _enhancedGoblinBrute;
    public static GameObject _enhancedGoblinShaman;
    public static GameObject _enhancedGreydwarf;
    public static GameObject _enhancedGreydwarfBrute;
    public static GameObject _enhancedGreydwarfShaman;
    public static GameObject _enhancedGrowth;
    public static GameObject _enhancedHare;
    public static GameObject _enhancedHatchling;
    public static GameObject _enhancedLeech;
    public static GameObject _enhancedLox;
    public static GameObject _enhancedNeck;
    public static GameObject _enhancedSeeker;
    public static GameObject _enhancedSeekerBrute;
    public static GameObject _enhancedSerpent;
    public static GameObject _enhancedSGolem;
    public static GameObject _enhancedSkeleton;
    public static GameObject _enhancedSkeletonPoison;
    public static GameObject _enhancedSurtling;
    public static GameObject _enhancedTick;
    public static GameObject _enhancedUlv;
    public static GameObject _enhancedWolf;
    public static GameObject _enhancedWraith;
    /// <summary>
    /// Supreme-tier prefabs, matching the enhanced list above creature for creature and in the same
    /// alphabetical order.
    /// </summary>
    public static GameObject _supremeAbomination;
    public static GameObject _supremeBlob;
    public static GameObject _supremeBoar;
    public static GameObject _supremeCultist;
    public static GameObject _supremeDeathsquito;
    public static GameObject _supremeDeer;
    public static GameObject _supremeDraugr;
    public static GameObject _supremeDraugrElite;
    public static GameObject _supremeDraugrFem;
    public static GameObject _supremeDvergr;
    public static GameObject _supremeFenring;
    public static GameObject _supremeFrostTroll;
    public static GameObject _supremeGjall;
    public static GameObject _supremeGoblin;
    public static GameObject _supremeGoblinBrute;
    public static GameObject _supremeGoblinShaman;
    public static GameObject _supremeGreydwarf;
    public static GameObject _supremeGreydwarfBrute;
    public static GameObject _supremeGreydwarfShaman;
    public static GameObject _supremeGrowth;
    public static GameObject _supremeHare;
    public static GameObject _supremeHatchling;
    public static GameObject _supremeLeech;
    public static GameObject _supremeLox;
    public static GameObject _supremeNeck;
    public static GameObject _supremeSeeker;
    public static GameObject _supremeSeekerBrute;
    public static GameObject _supremeSerpent;
    public static GameObject _supremeSGolem;
    public static GameObject _supremeSkeleton;
    public static GameObject _supremeSkeletonPoison;
    public static GameObject _supremeSurtling;
    public static GameObject _supremeTick;
    public static GameObject _supremeUlv;
    public static GameObject _supremeWolf;
    public static GameObject _supremeWraith;

    /// <summary>
    /// Fills every field in this class from the embedded bundle; any field read before this returns
    /// is null, and nothing here checks whether Init has already run.
    /// </summary>
    public static void Init()
    {
        // The bundle has to be loaded first because every later line reads _trophybundle. If no
        // embedded resource matches, or several do, the exception from the lookup leaves every
        // field unassigned; if the bundle comes back null, the next line throws
        // NullReferenceException and this field plus every one after it stays null.
        _trophybundle = GetAssetBundleFromResources("trophybundle");

        // Asset names must match the bundle exactly. Unity's LoadAsset returns null rather than
        // throwing when no GameObject has that name, so a misspelt name surfaces only later, when
        // code uses the null field.
        _cursedTrunk = _trophybundle.LoadAsset<GameObject>("BTB_CursedTrunk");

        // Each creature follows one pattern: "BTB_EnhancedTrophy_" plus the creature name for the
        // enhanced field and "BTB_SupremeTrophy_" plus the same name for the supreme field, e.g.
        // Abomination gives the two names on these lines. Adding a creature means declaring both
        // fields and adding a matching pair of lines here.
        _enhancedAbomination = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Abomination");
        _supremeAbomination = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Abomination");

        _enhancedBlob = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Blob");
        _supremeBlob = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Blob");

        _enhancedBoar = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Boar");
        _supremeBoar = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Boar");

        _enhancedCultist = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Cultist");
        _supremeCultist = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Cultist");

        _enhancedDeathsquito = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Deathsquito");
        _supremeDeathsquito = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Deathsquito");

        _enhancedDeer = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Deer");
        _supremeDeer = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Deer");

        _enhancedDraugr = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Draugr");
        _supremeDraugr = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Draugr");

        _enhancedDraugrElite = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_DraugrElite");
        _supremeDraugrElite = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_DraugrElite");

        _enhancedDraugrFem = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_DraugrFem");
        _supremeDraugrFem = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_DraugrFem");

        _enhancedDvergr = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Dvergr");
        _supremeDvergr = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Dvergr");

        _enhancedFenring = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Fenring");
        _supremeFenring = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Fenring");

        _enhancedFrostTroll = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_FrostTroll");
        _supremeFrostTroll = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_FrostTroll");

        _enhancedGjall = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Gjall");
        _supremeGjall = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Gjall");

        _enhancedGoblin = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Goblin");
        _supremeGoblin = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Goblin");

        _enhancedGoblinBrute = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_GoblinBrute");
        _supremeGoblinBrute = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_GoblinBrute");

        _enhancedGoblinShaman = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_GoblinShaman");
        _supremeGoblinShaman = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_GoblinShaman");

        _enhancedGreydwarf = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Greydwarf");
        _supremeGreydwarf = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Greydwarf");

        _enhancedGreydwarfBrute = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_GreydwarfBrute");
        _supremeGreydwarfBrute = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_GreydwarfBrute");

        _enhancedGreydwarfShaman = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_GreydwarfShaman");
        _supremeGreydwarfShaman = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_GreydwarfShaman");

        _enhancedGrowth = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Growth");
        _supremeGrowth = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Growth");

        _enhancedHare = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Hare");
        _supremeHare = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Hare");

        _enhancedHatchling = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Hatchling");
        _supremeHatchling = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Hatchling");

        _enhancedLeech = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Leech");
        _supremeLeech = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Leech");

        _enhancedLox = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Lox");
        _supremeLox = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Lox");

        _enhancedNeck = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Neck");
        _supremeNeck = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Neck");

        _enhancedSeeker = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Seeker");
        _supremeSeeker = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Seeker");

        _enhancedSeekerBrute = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_SeekerBrute");
        _supremeSeekerBrute = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_SeekerBrute");

        _enhancedSerpent = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Serpent");
        _supremeSerpent = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Serpent");

        _enhancedSGolem = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_SGolem");
        _supremeSGolem = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_SGolem");

        _enhancedSkeleton = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Skeleton");
        _supremeSkeleton = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Skeleton");

        _enhancedSkeletonPoison = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_SkeletonPoison");
        _supremeSkeletonPoison = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_SkeletonPoison");

        _enhancedSurtling = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Surtling");
        _supremeSurtling = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Surtling");

        _enhancedTick = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Tick");
        _supremeTick = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Tick");

        _enhancedUlv = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Ulv");
        _supremeUlv = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Ulv");

        _enhancedWolf = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Wolf");
        _supremeWolf = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Wolf");

        _enhancedWraith = _trophybundle.LoadAsset<GameObject>("BTB_EnhancedTrophy_Wraith");
        _supremeWraith = _trophybundle.LoadAsset<GameObject>("BTB_SupremeTrophy_Wraith");
    }

    /// <summary>
    /// Finds the embedded resource by name suffix rather than full name, opens it as a stream and
    /// hands that stream to Unity to build the AssetBundle.
    /// </summary>
    private static AssetBundle GetAssetBundleFromResources(string filename)
    {
        // GetExecutingAssembly is the assembly that contains this code, so the bundle has to be
        // embedded as a manifest resource in this same project's build output.
        Assembly execAssembly = Assembly.GetExecutingAssembly();
        // Single throws InvalidOperationException when no resource name ends with filename, and
        // also when more than one does. With "trophybundle", a resource named "x.trophybundle"
        // matches, and so would a second one named "oldtrophybundle", which would make the call
        // throw.
        string resourceName = execAssembly.GetManifestResourceNames().Single(str => str.EndsWith(filename));

        using Stream? stream = execAssembly.GetManifestResourceStream(resourceName);
        // The stream is never null at this point, because resourceName was taken from the
        // assembly's own resource list. Unity's LoadFromStream returns null when the data is not a
        // valid bundle, and that null goes straight back to Init.
        return AssetBundle.LoadFromStream(stream);
    }
}
