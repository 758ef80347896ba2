/*
 * Defines an uncommon card that, in SetupCard, sets ammo, bullet speed and reload time on the
 * passed gun through a table of named setters. Details returns the card's display data, including
 * three hand-written stat lines that sit beside those values rather than being derived from them.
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

public class FastBall : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "Fast Ball";
            c.Description = "Throw your bullets like and MLB pro";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // The -2 ammo text equals the -2f passed below, and the -10% reload text equals 0.9,
            // since 1 - 0.1 = 0.9.
            c.Stats = [
               new CardInfoStat
              {
                // positive is false here because this line lists a loss; the other two lines set
                // it true.
                positive = false,
                stat = "Ammunition",
                amount = "-2",
                simepleAmount = CardInfoStat.SimpleAmount.lower 
              },new CardInfoStat
              {
                positive = true,
                stat = "Bullet Speed",
                amount = "+90%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf 
              },
              new CardInfoStat
              {
                positive = true,
                stat = "Reload Time",
                amount = "-10%",
                simepleAmount = CardInfoStat.SimpleAmount.lower 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The table is rebuilt on each SetupCard call; only the three keys looked up below write
        // anything.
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
        // ammo goes through an int cast, so -2f stores exactly -2; a fractional input such as
        // -2.5f would truncate toward zero to -2.
        setters["ammo"](-2f);
        setters["bulletSpeed"](1.91f);
        setters["reload"](0.9f);
    }
}
