/*
 * Gives Details a Scarce, TechWhite health card labelled "+140%". SetupCard builds the same
 * ten-entry setter table as the other cards and calls a single entry from it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;

/// <summary>
/// Card whose setup writes 2.4 to the player's health field. The stat row below is display text.
/// </summary>
public class MoreHPIV : SimpleCard
{
	public override CardDetails Details
	{
		get
		{
			// Each read of Details yields a new CardDetails, with its art fetched through
			// DeckSmithUtil.Instance.
			var c = new CardDetails();
			c.Title = "More HP IV";
			c.Description = "GIVE ME HEALTH!!!!!!";
			c.ModName = "LanviTra";
			c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Scarce");
			c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
			c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
			c.Stats = new[]
			{
				new CardInfoStat()
				{
					positive = true,
					stat = "Health",
					amount = "+140%",
					simepleAmount = CardInfoStat.SimpleAmount.aLotOf
				},
			};
			return c;
		}
	}

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
        // The key lookup happens before the lambda runs, so a missing key would throw
        // KeyNotFoundException before any field is written.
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
        // Only the health entry runs, so this card leaves the gun unchanged.
        statActions["health"](2.4f);
	}
}
