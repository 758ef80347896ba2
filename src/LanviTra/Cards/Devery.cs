/*
 * Defines a card that lowers reload time and attack speed while raising damage. Details supplies
 * three stat lines for the card face. SetupCard assigns reloadTime, attackSpeed and damage on the
 * Gun through a dictionary of named setter lambdas.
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
    public class Devery : SimpleCard
    {
        public override CardDetails Details => new CardDetails
        {
            Title = "Devery",
            Description = "Devery",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Exotic"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-15%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Attack Speed",
                    amount = "-30%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlyLower
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Damage",
                    amount = "+20%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // All ten setters capture this method's own gun and statModifiers arguments. Adding a
            // stat means adding a key here and a call below.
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
			
			// reloadTime becomes exactly 0.86; the value replaces the field rather than scaling it
			// within this method.
			stats["reload"](0.86f);
            // attackSpeed is set to 0.71 with no cast, so the fraction is kept.
            stats["attackSpeed"](0.71f);
            // gun.damage is set to 1.21. If another damage call were added later in this method,
            // its value would replace this one.
            stats["damage"](1.21f);


        }



    }
}
