/*
 * Defines a card that adds ammunition and shortens reload time. Details supplies two stat lines
 * for display. SetupCard writes gun.ammo and gun.reloadTime through a dictionary that maps stat
 * names to setter lambdas.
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
    /// <summary>
    /// Ammo derives from SimpleCard and overrides only Details and SetupCard.
    /// </summary>
    public class Ammo : SimpleCard
    {
        public override CardDetails Details => new CardDetails
        {
            Title = "Ammo",
            Description = "In need of ammo?",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Uncommon"),
            Theme = CardThemeColor.CardThemeColorType.TechWhite,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+10",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = true,
                    stat = "Reload Time",
                    amount = "-5%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Indexing a key missing from this table throws KeyNotFoundException. Each call below
            // must therefore match a key exactly, including case.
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
            
            // 10 passes the int cast unchanged; a value like 10.8 would become 10, since the cast
            // truncates.
            stats["ammo"](10);
            // reloadTime takes the float 0.96 directly.
            stats["reload"](0.96f);

            


        }



    }
}
