/*
 * Defines a rare card whose display text lists more projectiles, more ammo and a shorter reload,
 * but less damage and health. SetupCard builds a string-keyed table of setters over the gun and
 * stat modifiers it receives and invokes five of them with fixed values.
 */
using System;
using UnityEngine;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using DeckSmithUtil;

public class RootsCard : ModsPlus.SimpleCard
{

    /// <summary>
    /// Each read constructs a new CardDetails. The damage and health lines have positive set to
    /// false, matching their minus signs.
    /// </summary>
    public override SimpleCard.CardDetails Details
    {
        get{
            SimpleCard.CardDetails c = new SimpleCard.CardDetails();
            c.Title = "Roots Card";
            c.Description = "Hi roots cool thx for the help";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Rare");
            c.Theme = CardThemeColor.CardThemeColorType.PoisonGreen;
            c.Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            c.Stats = new []{
                new CardInfoStat { positive = true, stat = "Projectiles", amount = "+5", simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf },
                new CardInfoStat { positive = true, stat = "Ammunition", amount = "+2", simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf },
                new CardInfoStat { positive = true, stat = "Reload Time", amount = "-15%", simepleAmount = CardInfoStat.SimpleAmount.Some },
                new CardInfoStat { positive = false, stat = "Damage", amount = "-40%", simepleAmount = CardInfoStat.SimpleAmount.slightlySmaller },
                new CardInfoStat { positive = false, stat = "Health", amount = "-10%", simepleAmount = CardInfoStat.SimpleAmount.slightlySmaller } };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block){
        // Every entry replaces its target field with its argument. The int-backed fields (ammo,
        // projectiles, bursts and bounces) truncate toward zero, so 2.9f would store 2.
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
        // Mathf.Max(1, 5f) leaves 5, and the cast then gives numberOfProjectiles = 5.
        actions["projectiles"](5f);
        actions["ammo"](2f);
        actions["reload"](0.86f);
        // Damage and health receive 0.6 and 0.9 directly, because the float setters do no
        // clamping.
        actions["damage"](0.6f);
        actions["health"](0.9f);
    }

}
