/*
 * An Exotic, EvilPurple card that changes three stats at once: SetupCard writes 1.41 to gun
 * damage, 0.80 to character health and 3 to gun ammo. Details shows rows for damage, health and
 * ammunition. The three writes touch different fields, so their order does not change the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using RarityLib.Utils;
using UnityEngine;
using ModdingUtils.Extensions;
using ModsPlus;
using Random = UnityEngine.Random;

public class OHCanada : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            var c = new CardDetails();
            c.Title = "OH Canada";
            c.Description = "Look here buddy ";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Exotic");
            c.Theme = CardThemeColor.CardThemeColorType.EvilPurple;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // The health row is the one with positive = false and slightlySmaller, which marks it
            // as a loss on the card face.
            c.Stats = new[]
            {
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Damage",
                    amount = "+40%", 
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
                },
                new CardInfoStat()
                {
                    positive = false,
                    stat = "Health", 
                    amount = "-20%",
                    simepleAmount = CardInfoStat.SimpleAmount.slightlySmaller 
                },
                new CardInfoStat()
                {
                    positive = true,
                    stat = "Ammunition",
                    amount = "+3", 
                    simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
                },
            };
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Same setter table as the other cards, but here three keys are used, and the ammo entry
        // casts its float with (int).
        var statActions = new Dictionary<string, Action<float>>
        {
            { "damage", val => gun.damage = val },
            { "health", val => statModifiers.health = val },
            { "reload", val => gun.reloadTime = val },
            { "ammo", val => gun.ammo = (int)val },
            { "projectiles", val => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
            { "bursts", val => gun.bursts = (int)val },
            { "timeBetweenBullets", val => gun.timeBetweenBullets = val },
            { "attackSpeed", val => gun.attackSpeed = val },
            { "bounces", val => gun.reflects = (int)val },
            { "bulletSpeed", val => gun.projectileSpeed = val },
        };
        statActions["damage"](1.41f);
        // Unlike the other two writes in this method, 0.80f is below 1, and it is stored as it is.
        statActions["health"](0.80f);
        // (int)3f gives 3, and a fractional value such as 3.7f would truncate to 3, so ammo only
        // ever receives whole numbers.
        statActions["ammo"](3f);
    }
}
