/*
 * Defines a common card whose SetupCard writes one value, 1.41, to the gun's damage. Details
 * supplies its title, destructive red theme, art and a single damage stat line.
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

public class MoreDMG : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "More DMG";
            c.Description = "GIVE ME DMG!";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Common");
            c.Theme = CardThemeColor.CardThemeColorType.DestructiveRed;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // The trailing comma after the one entry is allowed in a collection expression and
            // does not add an element.
            c.Stats = [
               new CardInfoStat
              {
                positive = true,
                stat = "Damage",
                amount = "+40%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
              },
            ];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The table is built anew on each SetupCard call so the card can pick fields by name; only
        // the damage key is read here.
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
        // The assignment replaces gun.damage with 1.41; a second damage call would overwrite it
        // again.
        setters["damage"](1.41f);
    }
}
