/*
 * Defines a common card whose SetupCard writes a single value, 1.554333, to the health field of
 * the passed CharacterStatModifiers. Details supplies its display data and one health stat line.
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

public class Love : SimpleCard  
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "Love";
            c.Description = "<3";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // The +55% text is stored as written and is not computed from the value below, so the
            // two are edited separately.
            c.Stats = [
              new CardInfoStat
              {
                positive = true,
                stat = "Health",
                amount = "+55%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Of the ten entries, health is the only one whose lambda targets statModifiers; every
        // other entry targets gun.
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
        // The float setter keeps every digit of 1.554333; no rounding or truncation happens before
        // the assignment.
        setters["health"](1.554333f);
    }
}
