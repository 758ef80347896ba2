/*
 * Defines a card that trades damage for attack speed, bullet speed, ammunition, reload time and
 * bursts. Details lists seven stat lines for display, and SetupCard applies seven matching
 * assignments to the Gun through a table of setter lambdas keyed by name. Every assignment
 * replaces the field outright, so the numbers in SetupCard are the final values the card writes,
 * not increments.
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
    public class Brrrrr : SimpleCard
    {
        /// <summary>
        /// The rarity is looked up by its name string through RarityUtils.GetRarity, and this
        /// lookup runs again each time Details is read.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Brrrrr",
            Description = "BRRRRRRRRR",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Epic"),
            Theme = CardThemeColor.CardThemeColorType.FirepowerYellow,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            
            new CardInfoStat {
                    positive = true,
                    stat = "Attack Speed",
                    amount = "+65%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Bullet Speed",
                    amount = "+60%",
                    simepleAmount = CardInfoStat.SimpleAmount.Some
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+7",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Damage",
                    amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.lower
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-5%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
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
                    amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The table maps ten keys to field writes on gun or statModifiers. Only the health key
            // writes outside the gun.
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
            // Attack speed is written as the plain float 1.66 to gun.attackSpeed; no int cast
            // applies to this key.
            stats["attackSpeed"](1.66f);
            stats["bulletSpeed"](1.6f);
            // The ammo setter casts to int, so 7f becomes 7.
            stats["ammo"](7);
            stats["damage"](0.8f);
            // The reload key writes gun.reloadTime directly with 0.96.
            stats["reload"](0.96f);
            // timeBetweenBullets receives -1.5 unchanged. Float setters pass their value straight
            // through without rounding or clamping.
            stats["timeBetweenBullets"](-1.5f);
            // bursts is cast to int, so 2 stays 2.
            stats["bursts"](2);


        }



    }
}
