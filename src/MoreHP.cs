/*
 * A health card: Details shows a Common, TechWhite card with a "+45%" health row, and SetupCard
 * writes 1.455 to statModifiers.health. That "health" setter is the only one in the table that
 * targets the character modifiers instead of the gun.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;

public class MoreHP : SimpleCard
{
	public override CardDetails Details
	{
		get
		{
			var c = new CardDetails();
			c.Title = "More HP";
			c.Description = "GIVE ME HEALTH!!!!!!";
			c.ModName = "LanviTra";
			c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Common");
			c.Theme = CardThemeColor.CardThemeColorType.TechWhite;
			c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
			c.Stats = new[]
			{
				new CardInfoStat()
				{
					positive = true,
					stat = "Health",
					amount = "+45%",
					simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
				},
			};
			return c;
		}
	}

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
        // The table is built locally on each SetupCard call, so no table outlives the call or is
        // shared between cards.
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
        // 1.455f replaces the health field's value, and this card writes no gun field.
        statActions["health"](1.455f);
	}
}
