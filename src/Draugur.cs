/*
 * Defines a card whose Details getter describes it for display and whose SetupCard writes three
 * gun values: ammo, damage and reload time. SetupCard builds a table of string-keyed setters that
 * capture the passed gun and statModifiers, then calls only the three entries it needs. The stat
 * list in Details is hand-written text kept apart from those values, so editing one does not
 * change the other.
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

public class Draugur : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            // A fresh CardDetails is built on every read of Details, so nothing is shared between
            // reads.
            CardDetails c = new();
            c.Title = "Draugur";
            c.Description = "Draugur";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Epic");
            c.Theme = CardThemeColor.CardThemeColorType.MagicPink;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://encrypted-tbn0.gstatic.com/images?q=tbn:ANd9GcT9mPbnLpayfOqd2IRBYaOnpeEy-A9KTc6YIQ&s");
            // Each amount is a free-form string; here +12 matches the ammo value 12 and -40%
            // matches damage 0.6, since 1 - 0.4 = 0.6.
            c.Stats = [
              new CardInfoStat
              {
                positive = true,
                stat = "Ammunition",
                amount = "+12",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf 
              },
              new CardInfoStat
              {
                positive = false,
                stat = "Damage",
                amount = "-40%",
                simepleAmount = CardInfoStat.SimpleAmount.slightlySmaller 
              },
            new CardInfoStat
              {
                positive = true,
                stat = "Reload Time",
                amount = "-30%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Every lambda assigns its field outright instead of adding to it; the int casts truncate
        // toward zero, so 12.9f would give 12 ammo.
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
        // Looking up a key that is not in the table throws KeyNotFoundException, and keys are
        // matched case-sensitively.
        setters["ammo"](12f);
        setters["damage"](0.6f);
        setters["reload"](0.71f);
    }
}
