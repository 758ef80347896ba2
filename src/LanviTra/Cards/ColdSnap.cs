/*
 * Defines a card that adds many projectiles and bursts but lengthens the time between bullets.
 * Details gives the displayed name, the Exotic rarity and three stat lines. SetupCard writes the
 * three matching Gun fields through a dictionary of setter lambdas.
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
    public class ColdSnap : SimpleCard
    {
        public override CardDetails Details => new CardDetails
        {
            Title = "ColdSnap",
            Description = "ColdSnap",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Exotic"),
            Theme = CardThemeColor.CardThemeColorType.ColdBlue,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Projectiles",
                    amount = "+10",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Bursts",
                    amount = "+2",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Time Between Bullets",
                    amount = "+2.9 seconds",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The dictionary is rebuilt on every SetupCard call, so its lambdas always bind to the
            // gun and statModifiers of that call.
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
			// With 10, the Mathf.Max floor of 1 does not come into play, so numberOfProjectiles
			// becomes 10.
			stats["projectiles"](10);
            // bursts becomes 2 after the int cast.
            stats["bursts"](2);
            // The positive 2.9 goes to timeBetweenBullets as a float, matching the "+2.9 seconds"
            // stat text shown on the card.
            stats["timeBetweenBullets"](2.9f);
        }
    }
}
