/*
 * Defines a rare card that sets the projectile count to 5 and ammo to 7, using a table of named
 * setters built on each SetupCard call. Details supplies the matching display text.
 */
using System;
using UnityEngine;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using DeckSmithUtil;

public class Reggin : ModsPlus.SimpleCard
{

    /// <summary>
    /// The getter builds a new CardDetails on each read. It fills in the title, a rarity looked up
    /// by name through RarityLib, the theme, the art and the two display stat lines.
    /// </summary>
    public override SimpleCard.CardDetails Details
    {
        get{
            SimpleCard.CardDetails c = new SimpleCard.CardDetails();
            c.Title = "Reggin";
            c.Description = "Reggin";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Rare");
            c.Theme = CardThemeColor.CardThemeColorType.NatureBrown;
            c.Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            c.Stats = new []{
                new CardInfoStat { positive = true, stat = "Projectiles", amount = "+5", simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf },
                new CardInfoStat { positive = true, stat = "Ammunition", amount = "+7", simepleAmount = CardInfoStat.SimpleAmount.notAssigned } };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block){
        Dictionary<string, Action<float>> actions = new Dictionary<string, Action<float>>
        {
            {"damage", val => gun.damage = val},
            {"health", val => statModifiers.health = val},
            {"reload", val => gun.reloadTime = val},
            {"ammo", val => gun.ammo = (int)val},
            {"projectiles", val => gun.numberOfProjectiles = (int)Mathf.Max(1, val)},
            {"bursts", val => gun.bursts = (int)val},
            {"timeBetweenBullets", val => gun.timeBetweenBullets = val},
            {"attackSpeed", val => gun.attackSpeed = val},
            {"bounces", val => gun.reflects = (int)val},
            {"bulletSpeed", val => gun.projectileSpeed = val}
        };
        // The value goes through Mathf.Max(1, 5f) = 5 and then the int cast, so
        // numberOfProjectiles becomes 5.
        actions["projectiles"](5f);
        // The int cast turns 7f into 7. The setter assigns rather than adds, so whatever ammo
        // value the gun held is overwritten.
        actions["ammo"](7f);
    }

}
