/*
 * Defines an uncommon card whose SetupCard writes three float fields: health, reload time and
 * projectile speed. It does so through a dictionary of setters that captures the gun and stat
 * modifiers passed in.
 */
using System;
using UnityEngine;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using DeckSmithUtil;

public class Riacs : ModsPlus.SimpleCard
{

    /// <summary>
    /// Returns a fresh CardDetails each time. Its Stats strings are shown to players but nothing in
    /// this class parses them, so they do not affect the values written below.
    /// </summary>
    public override SimpleCard.CardDetails Details
    {
        get{
            SimpleCard.CardDetails c = new SimpleCard.CardDetails();
            c.Title = "Riacs";
            c.Description = "Riacs";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
            c.Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            c.Stats = new []{
                new CardInfoStat { positive = true, stat = "Health", amount = "+30%", simepleAmount = CardInfoStat.SimpleAmount.aLotOf },
                new CardInfoStat { positive = true, stat = "Reload Time", amount = "-20%", simepleAmount = CardInfoStat.SimpleAmount.slightlySmaller },
                new CardInfoStat { positive = true, stat = "Bullet Speed", amount = "+40%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned } };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block){
        // Keys are matched as exact, case-sensitive strings, so "bulletSpeed" must be spelled as
        // in its entry. A key that is not present throws KeyNotFoundException during setup.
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
        // The float setters pass their values through unchanged, so health, reloadTime and
        // projectileSpeed receive 1.3, 0.8 and 1.41 exactly as written.
        actions["health"](1.3f);
        actions["reload"](0.8f);
        actions["bulletSpeed"](1.41f);
    }

}
