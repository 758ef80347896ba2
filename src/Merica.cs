/*
 * Defines a scarce card that sets four values in SetupCard: attack speed, health, damage and ammo.
 * Three setters write gun fields and one writes the health modifier, all through a string-keyed
 * table built on each call. Details lists the stats as hand-written lines; attack speed 1.35,
 * health 0.6 and ammo 17 line up with +35%, -40% and +17.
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

public class Merica : SimpleCard 
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "Merica";
            c.Description = "MERICA! FREK YEAH!";
            c.ModName = "LanviTra";
            // Scarce is passed to RarityUtils.GetRarity as a name string, the same way the other
            // cards pass their tier names.
            c.Rarity = RarityUtils.GetRarity("Scarce");
            c.Theme = CardThemeColor.CardThemeColorType.PoisonGreen;

            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // Health is the only line with positive set to false; the other three lines are shown
            // as gains.
            c.Stats = [
               new CardInfoStat
              {
                positive = true,
                stat = "Attack Speed",
                amount = "+35%",
                simepleAmount = CardInfoStat.SimpleAmount.Some 
              },
              new CardInfoStat
              {
                positive = false,
                stat = "Health",
                amount = "-40%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotLower 
              },
            new CardInfoStat
              {
                positive = true,
                stat = "Damage",
                amount = "+20%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
              },new CardInfoStat
              {
                positive = true,
                stat = "Ammunition",
                amount = "+17",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The ammo, bursts, bounces and projectiles entries cast to int, so 17.9f would store 17;
        // the other entries store the float as given.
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
        setters["attackSpeed"](1.35f);
        setters["health"](0.6f);
        setters["damage"](1.21f);
        // 17f converts exactly to 17, so nothing is lost in the int cast.
        setters["ammo"](17f);
    }
}
