/*
 * Defines a card whose Details describe it and whose SetupCard writes 1.66 into the damage field
 * of the gun it is handed. The "+65%" stat row is text only, and SetupCard never reads it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;

public class MoreDMGII : SimpleCard
{
	public override CardDetails Details
	{
		get
		{
			// Each read of Details builds a new CardDetails, so separate reads share nothing.
			var c = new CardDetails();
			c.Title = "More DMG II";
			c.Description = "GIVE ME DMG!";
			c.ModName = "LanviTra";
			c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Uncommon");
			c.Theme = CardThemeColor.CardThemeColorType.DestructiveRed;
			c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
			c.Stats = new[]
			{
				new CardInfoStat()
				{
					positive = true,
					stat = "Damage",
					amount = "+65%",
					simepleAmount = CardInfoStat.SimpleAmount.Some
				},
			};
			return c;
		}
	}

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
        // The table is rebuilt on every call, and its lambdas capture this call's gun and
        // statModifiers. Only "damage" is used here; looking up a key that is not in the table
        // throws KeyNotFoundException.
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
        statActions["damage"](1.66f);
	}
}
