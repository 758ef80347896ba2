/*
 * Defines a common card whose SetupCard writes a single reload-time value, 0.71, to the passed
 * gun. Details supplies the title, rarity, defensive blue theme, art and one hand-written reload
 * stat line.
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

public class FastMag : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // Details allocates a new CardDetails on each access rather than caching one.
            CardDetails c = new();
            c.Title = "Fast Mag";
            c.Description = "Faster Reloading";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.DefensiveBlue;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // The -30% text is not computed from 0.71, so changing the value below leaves this
            // line as it is.
            c.Stats = [
              new CardInfoStat
              {
                positive = true,
                stat = "Reload Time",
                amount = "-30%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Each entry maps a short key to a lambda that overwrites one field on gun or
        // statModifiers; the projectiles entry clamps to at least 1, so 0.5f would give 1
        // projectile.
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
        // Only reloadTime changes; every other gun field keeps whatever value it already had.
        setters["reload"](0.71f);
    }
}
