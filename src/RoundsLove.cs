/*
 * Defines a card looked up under the "Trinket" rarity that writes health, reload time and damage
 * on setup. It uses a dictionary of setter lambdas built on each call, and Details gives its
 * title, theme and three display stat lines.
 */
using System;
using UnityEngine;
using ModdingUtils.Extensions;
using RarityLib.Utils;
using System.Collections.Generic;
using System.Linq;
using ModsPlus;
using DeckSmithUtil;

public class RoundsLove : ModsPlus.SimpleCard
{

    /// <summary>
    /// The getter runs on every access and returns a new CardDetails, so changes made to a returned
    /// object are not kept between reads.
    /// </summary>
    public override SimpleCard.CardDetails Details
    {
        get{
            SimpleCard.CardDetails c = new SimpleCard.CardDetails();
            c.Title = "Rounds Love";
            c.Description = "<3";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Trinket");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            c.Stats = new []{
                new CardInfoStat { positive = true, stat = "Health", amount = "+30%", simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf },
                new CardInfoStat { positive = true, stat = "Reload Time", amount = "-20%", simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf },
                new CardInfoStat { positive = false, stat = "Damage", amount = "-15%", simepleAmount = CardInfoStat.SimpleAmount.aLotLower } };
            return c;
        }
    }

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block){
        // The table is rebuilt on each SetupCard call, so the lambdas write to that call's gun and
        // statModifiers and not to objects from an earlier call.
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
        // The three float setters write different fields, so their order does not change the
        // result: health is 1.3, reloadTime is 0.8 and damage is 0.86.
        actions["health"](1.3f);
        actions["reload"](0.8f);
        actions["damage"](0.86f);
    }

}
