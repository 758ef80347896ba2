/*
 * Defines a rare card that sets the gun's reload time to 0.1 in SetupCard, the lowest reload value
 * passed by any card here. Details shows one -90% reload stat line, and 1 - 0.9 = 0.1.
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

public class FasterMagsIII : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // Each read of Details returns a newly built object, so changes a caller makes to it
            // do not carry over to later reads.
            CardDetails c = new();
            c.Title = "Faster Mags III";
            c.Description = "EVEN Faster Reloading!";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Rare");
            c.Theme = CardThemeColor.CardThemeColorType.DefensiveBlue;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // This is the only stat line shown; its text needs editing by hand if the 0.1 below
            // changes.
            c.Stats = [
              new CardInfoStat
              {
                positive = true,
                stat = "Reload Time",
                amount = "-90%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // A misspelled key in a lookup below throws KeyNotFoundException when SetupCard runs, not
        // when the code compiles.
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
        // reload is a float setter, so 0.1f is stored without truncation, unlike the int-cast
        // entries such as ammo.
        setters["reload"](0.1f);
    }
}
