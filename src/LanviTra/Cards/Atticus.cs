/*
 * Defines a card that raises gun damage and lowers health and ammunition. Details supplies the
 * title, rarity, theme and the stat lines shown on the card, and SetupCard writes the actual
 * values into the Gun and CharacterStatModifiers it is handed. SetupCard builds a table from
 * string keys to setters over those two objects, then calls three of the setters.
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
    public class Atticus : SimpleCard
    {
        /// <summary>
        /// Details is an expression-bodied property, so each read builds a new CardDetails. The
        /// amount strings are only text: SetupCard never reads them, so editing one does not change
        /// the effect.
        /// </summary>
        public override CardDetails Details => new CardDetails
        {
            Title = "Atticus",
            Description = "Atticus",
            ModName = "LanviTra",
            Rarity = RarityUtils.GetRarity("Epic"),
            Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
            Art = Instance.GetArtFromUrl("https://placehold.co/512x512/png"),
            Stats = new CardInfoStat[] {
            new CardInfoStat {
                    positive = true,
                    stat = "Damage",
                    amount = "+100%",
                    simepleAmount = CardInfoStat.SimpleAmount.aLotOf
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Health",
                    amount = "-10%",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                },
            new CardInfoStat {
                    positive = false,
                    stat = "Ammunition",
                    amount = "-2",
                    simepleAmount = CardInfoStat.SimpleAmount.notAssigned
                }
            }
        };
     


        public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each entry is a lambda that captures gun or statModifiers, and nothing is written
            // until a setter is invoked. Indexing a key that is not in this table throws
            // KeyNotFoundException.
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
			

            // Each value replaces the field rather than being added to it, so damage becomes
            // exactly 2 and health becomes 0.9.
            stats["damage"](2);
            stats["health"](0.9f);

            // The int cast keeps the sign, so -2f is stored as -2 with no clamping.
            stats["ammo"](-2);
            


        }



    }
}
