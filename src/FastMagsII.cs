/*
 * Defines an uncommon card that assigns 0.5 to the gun's reload time in SetupCard, with Details
 * supplying its display data and a single -50% reload stat line. Since 1 - 0.5 = 0.5, the text and
 * the value line up.
 */
using System;
using ModsPlus;
using UnityEngine;
using RarityLib.Utils;
using System.ComponentModel;
using Object = System.Object;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BepInEx;
using HarmonyLib;
using RarityLib;
using ModdingUtils.Extensions;
using UnboundLib;

public class FastMagsII : SimpleCard 
{
    public override CardDetails Details
    {
        get
        {
            // Rarity is looked up by the name string passed to RarityUtils.GetRarity.
            CardDetails c = new();
            c.Title = "Fast Mags II";
            c.Description = "Even Faster Reloading";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.DefensiveBlue;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // simepleAmount takes a CardInfoStat.SimpleAmount member; Some is used here, while
            // Fast Mag uses aLittleBitOf and Faster Mags III uses aLotOf.
            c.Stats = [
              new CardInfoStat
              {
                positive = true,
                stat = "Reload Time",
                amount = "-50%",
                simepleAmount = CardInfoStat.SimpleAmount.Some 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The lambdas capture the gun and statModifiers arguments, so each call writes into the
        // objects handed to this SetupCard call.
        Dictionary<string, Action<float>> setters = new()
        {
            { "damage", (float val) => gun.damage = val },
            { "health", (float val) => statModifiers.health = val },
            { "reload", (float val) => gun.reloadTime = val },
            { "ammo", (float val) => gun.ammo = (int)val },
            { "projectiles", (float val) => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
            { "bursts", (float val) => gun.bursts = (int)val },
            { "timeBetweenBullets", (float val) => gun.timeBetweenBullets = val },
            { "attackSpeed", (float val) => gun.attackSpeed = val },
            { "bounces", (float val) => gun.reflects = (int)val },
            { "bulletSpeed", (float val) => gun.projectileSpeed = val },
        };
        // Writing 0.5 replaces reloadTime outright; it is not combined with the field's earlier
        // value here.
        setters["reload"](0.5f);
    }
}
