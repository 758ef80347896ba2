// Plain stand-in for the game's own types (ROUNDS): the parts of a card and the fields that cards set.
using UnityEngine;

public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare
    }

    public string cardName;
    public string cardDescription;
    public string modName;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public GameObject cardArt;
    public CardInfoStat[] cardStats;
}

public class CardInfoStat
{
    public enum SimpleAmount
    {
        notAssigned,
        aLittleBitOf,
        Some,
        aLotOf,
        aHugeAmountOf,
        slightlyLower,
        lower,
        aLotLower,
        slightlySmaller
    }

    public bool positive;
    public string stat;
    public string amount;
    public SimpleAmount simepleAmount;
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        DestructiveRed,
        FirepowerYellow,
        DefensiveBlue,
        TechWhite,
        EvilPurple,
        PoisonGreen,
        NatureBrown,
        ColdBlue,
        MagicPink
    }
}

/// <summary>
/// Holds only the fields that the cards set, and each starts at zero; the game's Gun is a much
/// larger component.
/// </summary>
public class Gun : MonoBehaviour
{
    public float damage;
    public float reloadTime;
    public int ammo;
    public int numberOfProjectiles;
    public int bursts;
    public float timeBetweenBullets;
    public float attackSpeed;
    public int reflects;
    public float projectileSpeed;
}

public class CharacterStatModifiers : MonoBehaviour
{
    public float health;
}

public class ApplyCardStats : MonoBehaviour
{
}

public class Block : MonoBehaviour
{
}
