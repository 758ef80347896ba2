/*
 * Defines a common card that trades damage for health: SetupCard writes 0.35 to gun damage and 2.2
 * to the health modifier. Details shows the matching -65% and +120% lines, since 1 - 0.65 = 0.35
 * and 1 + 1.2 = 2.2.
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

public class HealthoverDMG : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "Health over DMG";
            c.Description = "All the health for less DMG";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // positive marks whether a line is shown as a gain; it is false on the damage loss and
            // true on the health gain.
            c.Stats = [
              new CardInfoStat
              {
                positive = false,
                stat = "Damage",
                amount = "-65%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotLower 
              },new CardInfoStat
              {
                positive = true,
                stat = "Health",
                amount = "+120%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // health is the one entry that writes to statModifiers instead of gun, so this card
        // changes both objects.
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
        // The two calls hit separate objects and fields, so swapping them changes nothing.
        setters["damage"](0.35f);
        setters["health"](2.2f);
    }
}
