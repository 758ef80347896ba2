using System;
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using RarityLib.Utils;
using UnityEngine;
using ModdingUtils.Extensions;
using ModsPlus;
using Random = UnityEngine.Random;

/// <summary>
/// Card with three effects: damage is set to 1.55, health to 1.30 and reload time to 0.90. Values
/// above 1 match the rows shown as gains, and 0.90 matches the reload row shown as -10%.
/// </summary>
public class Murph : SimpleCard
{
    // The following fields define all data needed to create the card
    public override CardDetails Details
    {
        get
        {
            var c = new CardDetails();
            c.Title = "Murph"; // The title shown on the actual card
            c.Description = "Murph"; // The shown description
            c.ModName = "LanviTra"; // The name of the mod for deck listings
            // This lookup uses the RarityUtils namespace import rather than the fully qualified
            // name that the numbered cards use.
            c.Rarity = RarityUtils.GetRarity("Legendary"); // Use the built in function to get rarities. Use a name from the base game or a custom rarity from RarityLibUtils or another mod
            c.Theme = CardThemeColor.CardThemeColorType.NatureBrown; // Use a Card ThemeColor for color & parse the card as a art animator as well.
            // The art is fetched remotely by DeckSmithUtil. The card's art depends on that address
            // staying reachable.
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://cdn.discordapp.com/attachments/1013892271814475809/1280516595592073247/ICONICMURPH_1.png?ex=66d85d83&is=66d70c03&hm=c1ecc4273ea64a65cd8eef20c44eea1539aa72565e16cae29ef1a04e6d9b637d&"); // You can use this to get a remote image from a source.
            c.Stats = new[]
            {
                new CardInfoStat()
                {
                    // Every row uses notAssigned, so none of these stats sets a size or chance for
                    // its icon.
                    positive = true, // Set this to true if this stat should be displayed in a green, positive, color.
                    stat = "Damage", // Only specify what stat the amount is about. Like: Speed, damage.
                    amount = "+55%", // Specificy the amount with the stat. Like: 30%, +20, -10m/s2
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // Just controls how much chance the icon has to appear and its size.
                },
                new CardInfoStat()
                {
                    positive = true, // Set this to true if this stat should be displayed in a green, positive, color.
                    stat = "Health", // Only specify what stat the amount is about. Like: Speed, damage.
                    amount = "+30%", // Specificy the amount with the stat. Like: 30%, +20, -10m/s2
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // Just controls how much chance the icon has to appear and its size.
                },
                new CardInfoStat()
                {
                    positive = true, // Set this to true if this stat should be displayed in a green, positive, color.
                    stat = "Reload Time", // Only specify what stat the amount is about. Like: Speed, damage.
                    amount = "-10%", // Specificy the amount with the stat. Like: 30%, +20, -10m/s2
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // Just controls how much chance the icon has to appear and its size.
                },
            }; // From 0 - x amount of stats, preferrably up to 2, if exceeding the space shown on the card, it will just be cut off, but still displayed when viewing card from deck
            return c;
        }
    }
    // The Gun, CardStats, Statmodifiers & Block will be what's modified by the card.
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The same key-to-setter table as the other cards. Each setter writes directly to its
        // field, and integer entries truncate their value.
        var statActions = new Dictionary<string, Action<float>>
        {
            { "damage", val => gun.damage = val },
            { "health", val => statModifiers.health = val },
            { "reload", val => gun.reloadTime = val },
            { "ammo", val => gun.ammo = (int)val },
            { "projectiles", val => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
            { "bursts", val => gun.bursts = (int)val },
            { "timeBetweenBullets", val => gun.timeBetweenBullets = val },
            { "attackSpeed", val => gun.attackSpeed = val },
            { "bounces", val => gun.reflects = (int)val },
            { "bulletSpeed", val => gun.projectileSpeed = val },
        };
        // Each key sets a different field, so these three calls could run in any order with the
        // same result.
        statActions["damage"](1.55f);
        statActions["health"](1.30f);
        // 0.90 is written to gun.reloadTime, and the row above shows it as "-10%".
        statActions["reload"](0.90f);
    }
}
