/*
 * Defines a Mythical-rarity card that raises bullet speed, damage, projectile count and attack
 * speed while cutting ammunition and lengthening reload. Details lists six stat lines for the card
 * face, and SetupCard makes six matching assignments on the Gun through a dictionary of named
 * setter lambdas. Each assignment replaces the field with the given number. Every key here is
 * distinct, so the order of the six calls does not change the result.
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
    public class DoubleBarrelSniper : SimpleCard
    {
        /// <summary>
        /// The rarity is fetched by the name Mythical through RarityUtils.GetRarity, and each read
        /// of Details repeats this lookup.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Double Barrel Sniper",
            Description = "The double Barrel Snipper From Valorant",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Mythical"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Damage",
                    amount = "+60%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-2",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Projectiles",
                    amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Attack Speed",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Reload Time",
                    amount = "+10%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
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
			// The bulletSpeed key writes gun.projectileSpeed as the float 2.
			stats["bulletSpeed"](2);
            stats["damage"](1.6f);
            // The ammo setter keeps the sign through the int cast, so -2 is stored as -2.
            stats["ammo"](-2);
            // 2 is above the Mathf.Max floor, so numberOfProjectiles becomes 2; 0 would have been
            // raised to 1.
            stats["projectiles"](2);
            stats["attackSpeed"](2);
            // reloadTime is set to 1.1 as a float, with no clamping.
            stats["reload"](1.1f);


        }



    }
}
