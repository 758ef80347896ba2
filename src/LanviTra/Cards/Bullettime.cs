/*
 * Defines a card that raises damage and adds bursts while setting the time between bullets.
 * Details builds the displayed card each time it is read, with three stat lines. SetupCard assigns
 * damage, timeBetweenBullets and bursts on the Gun through a name-to-setter dictionary.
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
    public class Bullettime : SimpleCard
    {
        public override CardDetails Details => new CardDetails
        {
            Title = "Bullet time",
            Description = "-time between shots",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Rare"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Damage",
                    amount = "+50%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Time Between Bullets",
                    amount = "-1.5 seconds",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Bursts",
                    amount = "+3",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Keys are matched case-sensitively, so "Bursts" or "damage " would throw
            // KeyNotFoundException instead of reaching a setter.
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
            // gun.damage is assigned exactly 1.5; it is not multiplied by any earlier value in
            // this method.
            stats["damage"](1.5f);
            // The negative value passes through unchanged, because this setter has no floor,
            // unlike the projectiles setter.
            stats["timeBetweenBullets"](-1.5f);
            // The int cast on bursts truncates toward zero: 3 gives 3, and 3.9 would also give 3.
            stats["bursts"](3);


        }



    }
}
