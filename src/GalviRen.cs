/*
 * Defines a card looked up under the "Mythical" rarity. Its displayed stat lines come from
 * Details, and its effect comes from SetupCard, which builds a table of named setters bound to the
 * gun and stat modifiers it receives and then invokes six of them with fixed numbers.
 */
using System;
using UnityEngine;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using DeckSmithUtil;

public class GalviRen : SimpleCard
{
    /// <summary>
    /// The expression body builds a fresh CardDetails on every read. The Stats entries are display
    /// text only and SetupCard never reads them, so any change to a number here must be made to
    /// SetupCard as well.
    /// </summary>
    public override CardDetails Details => new CardDetails()
    {
        Title = "GalviRen",
        Description = "The GalviRen",
        ModName = "LanviTra",
        Rarity = RarityUtils.GetRarity("Mythical"),
        Theme = CardThemeColor.CardThemeColorType.MagicPink,
        Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
        Stats = new[]
        {
            new CardInfoStat { positive = true, stat = "Damage", amount = "+50%", simepleAmount = CardInfoStat.SimpleAmount.aLotOf },
            new CardInfoStat { positive = true, stat = "Health", amount = "+30%", simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf },
            new CardInfoStat { positive = true, stat = "Reload Time", amount = "-10%", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
            new CardInfoStat { positive = false, stat = "Ammunition", amount = "-1", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
            new CardInfoStat { positive = true, stat = "Projectiles", amount = "+2", simepleAmount = CardInfoStat.SimpleAmount.notAssigned },
            new CardInfoStat { positive = true, stat = "Bounces", amount = "+1", simepleAmount = CardInfoStat.SimpleAmount.notAssigned }
        },
    };
    
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Each lambda captures this call's gun and statModifiers and writes its argument straight
        // into one field, replacing the old value. Looking up a key that is not in the table
        // throws KeyNotFoundException.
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
        actions["damage"](1.5f);
        actions["health"](1.3f);
        actions["reload"](0.9f);
        // The int cast keeps -1f as -1, so gun.ammo is stored as -1.
        actions["ammo"](-1f);
        // The value goes through Mathf.Max(1, 2f) = 2 before the cast, so numberOfProjectiles is
        // 2. Any argument below 1 would still store 1.
        actions["projectiles"](2f);
        actions["bounces"](1f);
    }
}
