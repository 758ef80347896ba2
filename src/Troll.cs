/*
 * Defines a card that invokes every key in its setter table exactly once, so it assigns ten gun
 * and health fields. Details lists ten matching lines of text. Whether a line is shown as a gain
 * or a loss comes only from the positive flag on that line, not from the numbers in SetupCard.
 */
using System;
using System.Collections.Generic;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;


public class Troll : SimpleCard
{
    /// <summary>
    /// Details is rebuilt on every read because it is expression-bodied, and its rarity is looked
    /// up by the name "Legendary".
    /// </summary>
    public override CardDetails Details => new CardDetails
    {
        Title = "Troll",
        Description = "Trollololol",
        ModName = "LanviTra",
        Rarity = RarityUtils.GetRarity("Legendary"),
        Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png"),

        Stats = new[]
        {
            new CardInfoStat
            {
                // Three entries, Damage, Health and Attack Speed, are marked not positive; the
                // remaining seven are listed as gains.
                positive = false,
                stat = "Damage",
                amount = "-10%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Reload Time",
                amount = "+10%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = false,
                stat = "Health",
                amount = "-10%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Ammunition",
                amount = "+1",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Bullet Speed",
                amount = "+100%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Projectiles",
                amount = "+1",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = false,
                stat = "Attack Speed",
                amount = "-25%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Bounces",
                amount = "+1",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Bursts",
                amount = "+2",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Time Between Bullets",
                amount = "-1.1 seconds",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            }
        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Every key in this table is invoked once below, so a misspelled key fails at its Invoke
        // with KeyNotFoundException.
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

        // 0.9f pairs with the "-10%" Damage line.
        Stats["damage"].Invoke(0.9f);
        // 1.1f is written to gun.reloadTime, pairing with the "+10%" Reload Time text.
        Stats["reload"].Invoke(1.1f);
        Stats["health"].Invoke(0.9f);
        // ammo receives 1f, and the int cast gives 1.
        Stats["ammo"].Invoke(1f);
        // 2f pairs with the "+100%" Bullet Speed line and is written to gun.projectileSpeed.
        Stats["bulletSpeed"].Invoke(2f);
        // Mathf.Max(1, 1) leaves numberOfProjectiles at 1.
        Stats["projectiles"].Invoke(1f);
        Stats["attackSpeed"].Invoke(0.75f);
        // The bounces key stores 1 in gun.reflects.
        Stats["bounces"].Invoke(1f);
        // bursts becomes 2 through the int cast.
        Stats["bursts"].Invoke(2f);
        // The negative float goes straight into timeBetweenBullets with no clamp, unlike
        // projectiles. -1.1f pairs with the "-1.1 seconds" line.
        Stats["timeBetweenBullets"].Invoke(-1.1f);


    }
}
