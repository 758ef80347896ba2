/*
 * Defines a common card whose SetupCard writes a damage value of 1.21 to the passed gun and a
 * health value of 0.9 to the passed stat modifiers. Details supplies the title, rarity, theme, art
 * and the stat lines shown to players.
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

public class Edge : SimpleCard

{
    public override CardDetails Details
    {
        get
        {
            // The rarity is looked up by its name string through RarityUtils.GetRarity rather than
            // chosen from an enum value.
            CardDetails c = new();
            c.Title = "Edge";
            c.Description = "The Edge!?!";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // Stat lines are typed by hand; the -10% health line pairs with the 0.9 below, since 1
            // - 0.1 = 0.9.
            c.Stats = [
               new CardInfoStat
              {
                positive = true,
                stat = "Damage",
                amount = "+20%",
                simepleAmount = CardInfoStat.SimpleAmount.Some 
              },
              new CardInfoStat
              {
                positive = false,
                stat = "Health",
                amount = "-10%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The setters close over gun and statModifiers, so calling an entry writes straight into
        // the objects the caller passed in.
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
        // The two calls touch different fields, so their order does not matter; calling the same
        // key twice would leave the later value.
        setters["damage"](1.21f);
        setters["health"](0.9f);
    }
}
