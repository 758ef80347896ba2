/*
 * Loads the plug-in once for the whole class and checks what its registration left in
 * CardRegistry. xUnit builds LoadedPlugin before the first test. Its constructor calls the
 * plug-in's private Awake and then Start by reflection, so every test reads cards registered
 * during those calls. CardRegistry is reached statically, so whatever one test registers stays
 * visible to the others. HiddenTestCard lives outside the plug-in's assembly, so it is absent from
 * the card count and its own test can register it.
 */
using System;
using System.Linq;
using System.Reflection;
using LanviTra.CardImplementations;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;
using Xunit;

/// <summary>
/// Loads the plug-in once, as BepInEx does: created on a GameObject, then Awake, then Start.
/// </summary>
public class LoadedPlugin
{
    public LoadedPlugin()
    {
        LanviTraPlugin plugin = new GameObject().AddComponent<LanviTraPlugin>();
        foreach (string step in new[] { "Awake", "Start" })
        {
            // GetMethod searches only nonpublic instance methods here, so if either method were
            // public it would return null and Invoke would throw NullReferenceException.
            typeof(LanviTraPlugin).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        }
    }
}

public class HiddenTestCard : SimpleCard
{
    /// <summary>
    /// Only Title is set, so the card's other details keep their defaults: Rarity Common, no art
    /// and null stats.
    /// </summary>
    public override CardDetails Details => new CardDetails { Title = "Hidden" };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
    }
}

public class PluginTests : IClassFixture<LoadedPlugin>
{
    [Fact]
    public void LoadingRegistersEveryCardWithItsTitle()
    {
        // Types come only from the plug-in's assembly, so adding or removing a card there changes
        // the expected 44.
        Type[] cardTypes = typeof(LanviTraPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SimpleCard))).ToArray();

        Assert.Equal(44, cardTypes.Length);
        foreach (Type type in cardTypes)
        {
            string title = ((SimpleCard)Activator.CreateInstance(type)).Details.Title;
            // The null-conditional turns an unregistered type into a failed comparison rather than
            // a NullReferenceException.
            Assert.Equal(title, CardRegistry.GetCard(type)?.cardName);
        }
    }

    [Fact]
    public void CardIsBuiltWithItsDetails()
    {
        CardInfo card = CardRegistry.GetCard<Troll>();

        Assert.Equal("Troll", card.cardName);
        Assert.Equal("Trollololol", card.cardDescription);
        Assert.Equal("LanviTra", card.modName);
        Assert.Equal(RarityUtils.GetRarity("Legendary"), card.rarity);
        Assert.Equal(CardThemeColor.CardThemeColorType.DestructiveRed, card.colorTheme);
        // The art stub names its object after the address it was given, so the name shows which
        // address the card asked for.
        Assert.Equal("https://placehold.co/512x512/png", card.cardArt.name);
        Assert.Equal(10, card.cardStats.Length);
        Assert.False(card.cardStats[0].positive);
        Assert.Equal("Damage", card.cardStats[0].stat);
        Assert.Equal("-10%", card.cardStats[0].amount);
        Assert.Equal(CardInfoStat.SimpleAmount.aHugeAmountOf, card.cardStats[3].simepleAmount);
    }

    [Fact]
    public void SetupCardWritesEveryValueOntoTheCardsOwnParts()
    {
        GameObject card = CardRegistry.GetCard<Troll>().gameObject;
        Gun gun = card.GetComponent<Gun>();

        // Stub fields start at zero, so each value is exactly what Troll's SetupCard wrote onto
        // the parts of its own card object.
        Assert.Equal(0.9f, gun.damage);
        Assert.Equal(1.1f, gun.reloadTime);
        Assert.Equal(0.9f, card.GetComponent<CharacterStatModifiers>().health);
        Assert.Equal(1, gun.ammo);
        Assert.Equal(2f, gun.projectileSpeed);
        Assert.Equal(1, gun.numberOfProjectiles);
        Assert.Equal(0.75f, gun.attackSpeed);
        Assert.Equal(1, gun.reflects);
        Assert.Equal(2, gun.bursts);
        Assert.Equal(-1.1f, gun.timeBetweenBullets);
    }

    [Fact]
    public void HealthCardRaisesHealthAndShowsIt()
    {
        CardInfo card = CardRegistry.GetCard<MoreHPIV>();

        Assert.Equal("Health", card.cardStats[0].stat);
        Assert.Equal(2.4f, card.gameObject.GetComponent<CharacterStatModifiers>().health);
        Assert.Equal(0f, card.gameObject.GetComponent<Gun>().damage);
    }

    [Fact]
    public void LookupGivesTheBuiltCardAndNullForATypeNeverRegistered()
    {
        Assert.Same(CardRegistry.GetCard<Troll>(), CardRegistry.GetCard(typeof(Troll)));
        // SimpleCard is abstract and never registered, so both lookups give null rather than
        // throwing.
        Assert.Null(CardRegistry.GetCard<SimpleCard>());
        Assert.Null(CardRegistry.GetCard(typeof(SimpleCard)));
    }

    [Fact]
    public void HiddenCardIsStoredAndHandedToModdingUtils()
    {
        CardRegistry.RegisterCard<HiddenTestCard>(hidden: true);

        CardInfo card = CardRegistry.GetCard<HiddenTestCard>();
        Assert.Equal("Hidden", card.cardName);
        Assert.Contains(card, ModdingUtils.Utils.Cards.instance.hiddenCards);
    }

    [Fact]
    public void RegisteringALoadedCardAgainThrows()
    {
        // The fixture's load has already registered Troll, so a second registration throws.
        Assert.Throws<ArgumentException>(() => CardRegistry.RegisterCard<Troll>());
    }
}
