/*
 * Defines a card that grants bounces and extra projectiles at a cost in ammunition. Details
 * describes the card for display with three stat lines, and these match the three setter calls in
 * SetupCard. Those calls write reflects, ammo and numberOfProjectiles on the Gun passed in.
 */
using System.Collections.Generic;
using RarityLib.Utils;
using UnboundLib;
using UnityEngine;
using ModsPlus;
using System;
using DeckSmithUtil;
using System.Linq;

namespace LanviTra.Cards
{
    public class Bouncy : SimpleCard
    {
        public override CardDetails Details => new CardDetails
        {
            Title = "Bouncy",
            Description = "All the bounces",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Scarce"),
            Theme = CardThemeColor.CardThemeColorType.EvilPurple,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Bounces",
                    amount = "+10",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-1",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Projectiles",
                    amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            var stats = new Dictionary<string, Action<float>>
            {
                {"damage",val => { gun.damage = val; }},
                {"health",val => { statModifiers.health = val; }},
                {"reload", val => { gun.reloadTime = val; } },
                {"ammo", val => { gun.ammo = (int)val;  } },
                {"projectiles", val => { gun.numberOfProjectiles = Mathf.Max(1, (int)val); } },
                {"bursts", val => { gun.bursts = (int)val; } },
                {"timeBetweenBullets", val => { gun.timeBetweenBullets = val; } },
                {"attackSpeed", val => { gun.attackSpeed = val; } },
                {"bounces", val => { gun.reflects = (int)val; } },
                {"bulletSpeed", val => { gun.projectileSpeed = val; } }
            };
			// The bounces key writes gun.reflects after an int cast, so 10 becomes 10 reflects; a
			// fractional value such as 2.7 would truncate to 2.
			stats["bounces"](10);
            // Each key writes a different field, so these three calls can run in any order.
            // Calling the same key twice would keep only the last value.
            stats["ammo"](-1);
            // The projectiles setter applies Mathf.Max(1, …) after the int cast. So 2 gives 2,
            // while 0 or any negative value would still give 1.
            stats["projectiles"](2);


        }



    }
}
