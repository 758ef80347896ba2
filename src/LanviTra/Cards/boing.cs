/*
 * Defines a Common card that adds bounces to the gun. Details supplies the title, rarity and one
 * stat line. SetupCard applies a single assignment to gun.reflects through a table of named
 * setters.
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
    public class boing : SimpleCard
    {
        /// <summary>
        /// Details is re-created on each read, so two reads return separate CardDetails objects.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "boing",
            Description = "Boing boing boing",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Common"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Bounces",
                    amount = "+3",
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The table holds setters for ten stats, but only the one invoked below changes
            // anything, since building the table runs no lambda.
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
			// The bounces key writes gun.reflects, not a field named bounces. The 3 is cast to int
			// and stored as 3.
			stats["bounces"](3);
            


        }



    }
}
