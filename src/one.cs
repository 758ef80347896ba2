/*
 * Defines an uncommon card that invokes all ten setters in its table, one per gun or stat field,
 * each with a fixed value. Details lists ten display lines. SetupCard builds the setter dictionary
 * around the gun and stat modifiers it is given and then invokes every key once.
 */
using System;
using UnityEngine;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using DeckSmithUtil;

public class one : ModsPlus.SimpleCard
{

    /// <summary>
    /// Each read returns a new CardDetails. All ten Stats entries have simepleAmount set to
    /// notAssigned.
    /// </summary>
    public override SimpleCard.CardDetails Details
    {
        get{
            SimpleCard.CardDetails c = new SimpleCard.CardDetails();
            c.Title = "one";
            c.Description = "A wish version of all";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.MagicPink;
            c.Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            c.Stats = new []{
                new CardInfoStat { positive = true, stat = "Damage", amount = "+10%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Health", amount = "+10%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Reload Time", amount = "-10%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Ammunition", amount = "+1", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Projectiles", amount = "+1", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Bursts", amount = "+1", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Time Between Bullets", amount = "-1 seconds", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Attack Speed", amount = "+10%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Bounces", amount = "+1", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
                new CardInfoStat { positive = true, stat = "Bullet Speed", amount = "+10%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned } };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block){
        // Only the projectiles entry clamps its input. The other int fields take a plain
        // truncating cast, so a negative value reaches ammo, bursts or reflects unchanged.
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
        actions["damage"](1.1f);
        actions["health"](1.1f);
        actions["reload"](0.9f);
        actions["ammo"](1f);
        // Mathf.Max(1, 1f) is 1, so numberOfProjectiles is set to 1. Any argument below 1 would
        // also give 1.
        actions["projectiles"](1f);
        actions["bursts"](1f);
        // This float setter has no clamp, so timeBetweenBullets is stored as -1.
        actions["timeBetweenBullets"](-1f);
        actions["attackSpeed"](1.1f);
        // The bounces key writes gun.reflects, here cast to 1. The key and the field have
        // different names, so search for reflects when tracing this stat.
        actions["bounces"](1f);
        // The bulletSpeed key likewise writes gun.projectileSpeed, here 1.1.
        actions["bulletSpeed"](1.1f);
    }

}
