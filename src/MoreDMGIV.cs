/*
 * A Scarce damage card whose SetupCard sets the gun's damage to 2.25. The Details getter and
 * SetupCard share no state, so the "+125%" label and the written value have to be changed together
 * when the card is retuned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ModsPlus;

public class MoreDMGIV : SimpleCard
{
	public override CardDetails Details
	{
		get
		{
			var c = new CardDetails();
			c.Title = "More DMG IV";
			c.Description = "GIVE ME DMG!";
			c.ModName = "LanviTra";
			c.Rarity = RarityLib.Utils.RarityUtils.GetRarity("Scarce");
			c.Theme = CardThemeColor.CardThemeColorType.DestructiveRed;
			c.Art = DeckSmithUtil.Instance.GetArtFromUrl("https://placehold.co/512x512/png");
			// simepleAmount is an enum choice kept separate from the amount text, and SetupCard
			// reads neither of them.
			c.Stats = new[]
			{
				new CardInfoStat()
				{
					positive = true,
					stat = "Damage",
					amount = "+125%",
					simepleAmount = CardInfoStat.SimpleAmount.aLotOf
				},
			};
			return c;
		}
	}

	public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
	{
        // Of the ten setters, only "damage" runs here. Entries such as "ammo" go through an int
        // cast, so a value like 2.9f would become 2.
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
        // 2.25f goes straight into gun.damage and replaces whatever that field held.
        statActions["damage"](2.25f);
	}
}
