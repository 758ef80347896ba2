/*
 * Defines a common card that changes four gun values at once in SetupCard: projectile count,
 * bursts, time between bullets and bullet speed. Details pairs these with four hand-written stat
 * lines, each matching a value below: +2, +2, -0.6 seconds, and +50% for 1.5. The setter table
 * captures the passed gun, and the four calls write independent fields, so they can run in any
 * order.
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

public class Fun : SimpleCard

{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "Fun";
            c.Description = "Bring the fun to your friends ";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // Time Between Bullets is given as an absolute amount of seconds rather than a
            // percentage, matching the raw -0.6f passed to its setter.
            c.Stats = [
              new CardInfoStat
              {
                positive = true,
                stat = "Projectiles",
                amount = "+2",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
              },
              new CardInfoStat
              {
                positive = true,
                stat = "Bursts",
                amount = "+2",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
              },
              new CardInfoStat
              {
                positive = true,
                stat = "Time Between Bullets",
                amount = "-0.6 seconds",
                simepleAmount = CardInfoStat.SimpleAmount.Some 
              },new CardInfoStat
              {
                positive = true,
                stat = "Bullet Speed",
                amount = "+50%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The projectiles entry casts and then clamps with Mathf.Max, so 2.7f becomes 2 and 0f or
        // any negative value becomes 1; bursts has no clamp and keeps the truncated value.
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
        // 2f passes the clamp unchanged, giving numberOfProjectiles a value of 2.
        setters["projectiles"](2f);
        setters["bursts"](2f);
        // timeBetweenBullets is a float setter, so -0.6f is stored as given, without truncation or
        // clamping.
        setters["timeBetweenBullets"](-0.6f);
        setters["bulletSpeed"](1.5f);
    }
}
