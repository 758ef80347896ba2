/*
 * Defines a card that trades health for damage. Details shows two stat lines, and SetupCard writes
 * exactly two values: gun.damage and statModifiers.health. Health is the only field in the table
 * that is not on the Gun.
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
    public class DMGOverHealth : SimpleCard
    {
        /// <summary>
        /// The stat strings are only display text, and the numbers that take effect come from
        /// SetupCard. The two must therefore be edited together.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "DMG Over Health",
            Description = "Give me 90% dmg for 90% health",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Exotic"),
            Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Damage",
                    amount = "+90%",
                    simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Health",
                    amount = "-90%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotLower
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
            // gun.damage takes 1.91 as given; the float setter neither rounds nor clamps.
            stats["damage"](1.91f);
            // Health is written through statModifiers rather than gun, and 0.1 is stored as is.
            // The setter has no lower bound, so 0 or a negative number would be written too.
            stats["health"](0.1f);


        }



    }
}
