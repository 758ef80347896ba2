/*
 * Defines a card that writes six values onto the supplied Gun and CharacterStatModifiers: damage,
 * health, ammo, attack speed, bullet speed and reload time. Details lists the matching six lines
 * of text. Text and numbers are separate literals, so each pair must be edited together.
 */
using System;
using System.Collections.Generic;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;


public class TheFounders : SimpleCard
{
    public override CardDetails Details => new CardDetails
    {
        Title = "The Founders",
        Description = "You have Became a founder now show your wrath",
        ModName = "LanviTra",
        Rarity = RarityUtils.GetRarity("Mythical"),
        Theme = CardThemeColor.CardThemeColorType.EvilPurple,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png"),

        Stats = new[]
        {
            new CardInfoStat
            {
                // Attack Speed and Bullet Speed are marked not positive. Reload Time shows "-10%"
                // and is marked positive.
                positive = true,
                stat = "Damage",
                amount = "+50%",
                simepleAmount = CardInfoStat.SimpleAmount.aLotOf
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Health",
                amount = "+30%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Ammunition",
                amount = "+3",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            },
            new CardInfoStat
            {
                positive = false,
                stat = "Attack Speed",
                amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.lower
            },
            new CardInfoStat
            {
                positive = false,
                stat = "Bullet Speed",
                amount = "-10%",
                simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Reload Time",
                amount = "-10%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            },

        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only six of the ten keys are used below. Each assignment targets a distinct field, so
        // the order of the calls has no effect.
        var Stats = new Dictionary<string, Action<float>>
        {
            ["damage"] = val => gun.damage = val,
            ["health"] = val => statModifiers.health = val,
            ["reload"] = val => gun.reloadTime = val,
            ["ammo"] = val => gun.ammo = (int)val,
            ["projectiles"] = val => gun.numberOfProjectiles = Mathf.Max(1, (int)val),
            ["bursts"] = val => gun.bursts = (int)val,
            ["timeBetweenBullets"] = val => gun.timeBetweenBullets = val,
            ["attackSpeed"] = val => gun.attackSpeed = val,
            ["bounces"] = val => gun.reflects = (int)val,
            ["bulletSpeed"] = val => gun.projectileSpeed = val,
        };

        // 1.5f pairs with the "+50%" Damage line.
        Stats["damage"].Invoke(1.5f);
        Stats["health"].Invoke(1.3f);
        // ammo receives 3f, which the (int) cast turns into 3; this pairs with the "+3" Ammunition
        // line.
        Stats["ammo"].Invoke(3f);
        // 0.8f pairs with the "-20%" Attack Speed line.
        Stats["attackSpeed"].Invoke(0.8f);
        // 0.9f is written to gun.projectileSpeed, pairing with the "-10%" Bullet Speed line.
        Stats["bulletSpeed"].Invoke(0.9f);
        // 0.9f is written to gun.reloadTime, pairing with the "-10%" Reload Time line.
        Stats["reload"].Invoke(0.9f);

    }
}
