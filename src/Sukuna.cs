/*
 * Defines a card that sets attack speed, damage and health values on the supplied Gun and
 * CharacterStatModifiers. Details lists the same three changes as hand-kept display text.
 */
using System;
using System.Collections.Generic;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;


public class Sukuna : SimpleCard
{
    /// <summary>
    /// Details is rebuilt on every read because it is expression-bodied, and its rarity comes from
    /// the name "Uncommon".
    /// </summary>
    public override CardDetails Details => new CardDetails
    {
        Title = "Sukuna",
        Description = "Sukuna",
        ModName = "LanviTra",
        Rarity = RarityUtils.GetRarity("Uncommon"),
        Theme = CardThemeColor.CardThemeColorType.FirepowerYellow,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://images.example/card-art/sukuna.jpg"),

        Stats = new[]
        {
            new CardInfoStat
            {
                positive = true,
                stat = "Attack Speed",
                amount = "+50%",
                simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Damage",
                amount = "+30%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            },
            new CardInfoStat
            {
                positive = false,
                stat = "Health",
                amount = "-20%",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            }
        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // This is the same key-to-setter table the other cards use; only three of its entries are
        // called below.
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
        // 1.5f pairs with the "+50%" Attack Speed line and is assigned directly to
        // gun.attackSpeed.
        Stats["attackSpeed"].Invoke(1.5f);

        // 1.3f pairs with the "+30%" Damage line.
        Stats["damage"].Invoke(1.3f);

        // 0.8f pairs with the "-20%" Health line, which is the one entry here marked not positive.
        Stats["health"].Invoke(0.8f);

    }
}
