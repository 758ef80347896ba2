/*
 * Entry point that BepInEx loads inside the Rounds process. Awake registers each card class with
 * CardRegistry, and Start afterwards creates a Harmony instance keyed by the mod id and applies
 * the assembly's patches. Unity calls Awake before Start, so every card is registered before any
 * patch is applied.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnboundLib;
using UnityEngine;
using UnboundLib.Cards;
using RarityLib.Utils;
using UnboundLib.Utils;
using RarityLib;
using UnityEngine.Events;
using DeckSmithUtil;
using ModsPlus;
using LanviTra.CardImplementations;
using LanviTra.Cards;

/// <summary>
/// Hard dependencies stop BepInEx from loading this plugin when Unbound, ModsPlus or RarityLib is
/// absent, and they make it load after those plugins. The RarityUtils calls in the card Details
/// need RarityLib to be loaded.
/// </summary>
[BepInDependency("com.willis.rounds.unbound", BepInDependency.DependencyFlags.HardDependency)]
[BepInDependency("com.willis.rounds.modsplus", BepInDependency.DependencyFlags.HardDependency)]
[BepInDependency("root.rarity.lib", BepInDependency.DependencyFlags.HardDependency)]
[BepInPlugin(ModId, ModName, ModVersion)]
[BepInProcess("Rounds.exe")]
public class LanviTraPlugin : BaseUnityPlugin
{
    /// <summary>
    /// The id is also the Harmony instance id in Start, so changing it changes the owner id of
    /// every patch this mod applies.
    /// </summary>
    private const string ModId = "com.galviren.rounds.mod";
    private const string ModName = "LanviTra";
    private const string ModVersion = "1.0.1";
    private const string CompatabilityModName = "LanviTra";

    void Awake()
    {
    // Cards have to be registered in a Awake method
    CardRegistry.RegisterCard<Draugur>();
    CardRegistry.RegisterCard<ColdSnap>();
    CardRegistry.RegisterCard<Devery>();
    CardRegistry.RegisterCard<Atticus>();
    CardRegistry.RegisterCard<Riacs>();
    CardRegistry.RegisterCard<Reggin>();
    CardRegistry.RegisterCard<Sukuna>();
    // To add a new card, add another RegisterCard call in this method, alongside these lines and
    // before Start runs.
    CardRegistry.RegisterCard<GalviRen>();
    CardRegistry.RegisterCard<Edge>();
    CardRegistry.RegisterCard<Bouncy>();
    CardRegistry.RegisterCard<DoubleBarrelSniper>();
    CardRegistry.RegisterCard<Murph>();
    CardRegistry.RegisterCard<RoundTrinket>();
    CardRegistry.RegisterCard<Brrrrr>();
    CardRegistry.RegisterCard<MoreHP>();
    CardRegistry.RegisterCard<MoreHPII>();
    CardRegistry.RegisterCard<MoreHPIII>();
    CardRegistry.RegisterCard<MoreHPIV>();
    CardRegistry.RegisterCard<MoreHPV>();
    CardRegistry.RegisterCard<MoreDMG>();
    CardRegistry.RegisterCard<MoreDMGII>();
    CardRegistry.RegisterCard<MoreDMGIII>();
    CardRegistry.RegisterCard<MoreDMGIV>();
    CardRegistry.RegisterCard<MoreDMGV>();
    CardRegistry.RegisterCard<FastMag>();
    CardRegistry.RegisterCard<FastMagsII>();
    CardRegistry.RegisterCard<FasterMagsIII>();
    CardRegistry.RegisterCard<TheFounders>();
    CardRegistry.RegisterCard<RootsCard>();
    CardRegistry.RegisterCard<Troll>();
    CardRegistry.RegisterCard<one>();
    CardRegistry.RegisterCard<OHCanada>();
    CardRegistry.RegisterCard<RoundsLove>();
    CardRegistry.RegisterCard<Merica>();
    CardRegistry.RegisterCard<FastBall>();
    CardRegistry.RegisterCard<DMGOverHealth>();
    CardRegistry.RegisterCard<HealthoverDMG>();
    CardRegistry.RegisterCard<morebounces>();
    CardRegistry.RegisterCard<Fun>();
    CardRegistry.RegisterCard<Nothing>();
    CardRegistry.RegisterCard<Ammo>();
    CardRegistry.RegisterCard<Love>();
    CardRegistry.RegisterCard<boing>();
    CardRegistry.RegisterCard<Bullettime>();
    }
    void Start()
    {
        Harmony harmony = new Harmony(ModId);
        // PatchAll scans the calling assembly for classes marked with HarmonyPatch and applies
        // them under this instance's id.
        harmony.PatchAll();
    }
}
