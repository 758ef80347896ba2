/*
 * Defines an uncommon card, declared with the lower-case class name morebounces, that sets the
 * gun's reflects field to 5 in SetupCard. Details shows the matching +5 Bounces line along with
 * the card's title, rarity, theme and art.
 */
using System;
using ModsPlus;
using UnityEngine;
using RarityLib.Utils;
using System.ComponentModel;
using Object = System.Object;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BepInEx;
using HarmonyLib;
using RarityLib;
using ModdingUtils.Extensions;
using UnboundLib;

public class morebounces : SimpleCard
{
    public override CardDetails Details
    {
        get
        {
            CardDetails c = new();
            c.Title = "more bounces";
            c.Description = "Every body JUMP!";
            c.ModName = "LanviTra";
            c.Rarity = RarityUtils.GetRarity("Uncommon");
            c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
            c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
            // The stat label says Bounces while the field written below is gun.reflects; the
            // bounces key in the setter table connects the two.
            c.Stats = [
               new CardInfoStat
              {
                positive = true,
                stat = "Bounces",
                amount = "+5",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf 
              }];
            return c;
        }
    }
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The bounces entry casts to int without a clamp, so 5.8f would give 5 and a negative
        // input would be stored as negative.
        Dictionary<string, Action<float>> setters = new()
        {
            { "damage", (float val) => gun.damage = val },
            { "health", (float val) => statModifiers.health = val },
            { "reload", (float val) => gun.reloadTime = val },
            { "ammo", (float val) => gun.ammo = (int)val },
            { "projectiles", (float val) => gun.numberOfProjectiles = Mathf.Max(1, (int)val) },
            { "bursts", (float val) => gun.bursts = (int)val },
            { "timeBetweenBullets", (float val) => gun.timeBetweenBullets = val },
            { "attackSpeed", (float val) => gun.attackSpeed = val },
            { "bounces", (float val) => gun.reflects = (int)val },
            { "bulletSpeed", (float val) => gun.projectileSpeed = val },
        };
        // 5f passes through the int cast unchanged as 5.
        setters["bounces"](5f);
    }
}
