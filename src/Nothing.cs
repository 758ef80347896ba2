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
/// Card labelled as doing nothing. Its setup still writes 1.001 to gun.damage, which is far too
/// small a change to notice.
/// </summary>
public class Nothing : SimpleCard
{
    // The following fields define all data needed to create the card
    public override CardDetails Details
    {
        get
        {
            var c = new CardDetails();
            c.Title = "Nothing"; // The title shown on the actual card
            c.Description = "This card does nothing"; // The shown description
            c.ModName = "LanviTra"; // The name of the mod for deck listings
            c.Rarity = RarityUtils.GetRarity("Common"); // Use the built in function to get rarities. Use a name from the base game or a custom rarity from RarityLibUtils or another mod
            c.Theme = CardThemeColor.CardThemeColorType.MagicPink; // Use a Card ThemeColor for color & parse the card as a art animator as well.
            // Placeholder art is fetched remotely by DeckSmithUtil.
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png"); // You can use this to get a remote image from a source.
            c.Stats = new[]
            {
                new CardInfoStat()
                {
                    // The row is shown in green because positive is true, even though the amount
                    // reads "+0%".
                    positive = true, // Set this to true if this stat should be displayed in a green, positive, color.
                    stat = "Damage", // Only specify what stat the amount is about. Like: Speed, damage.
                    amount = "+0%", // Specificy the amount with the stat. Like: 30%, +20, -10m/s2
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned // Just controls how much chance the icon has to appear and its size.
                },
            }; // From 0 - x amount of stats, preferrably up to 2, if exceeding the space shown on the card, it will just be cut off, but still displayed when viewing card from deck
            return c;
        }
    }
    // The Gun, CardStats, Statmodifiers & Block will be what's modified by the card.
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The full setter table is built on every setup call, but only one entry is used below.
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
        // Only the damage entry runs. Writing 1.0 instead would leave this field at that exact
        // value.
        statActions["damage"](1.001f);
    }
}
