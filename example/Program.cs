// Does the loader's part: puts the plug-in on a GameObject, runs its Awake and then its Start as
// Unity does, then prints every card that CardRegistry holds.
using System;
using System.Linq;
using System.Reflection;
using LanviTra.CardImplementations;
using RarityLib.Utils;
using UnboundLib.Cards;
using UnityEngine;

string[] rarityNames = ["Common", "Uncommon", "Rare", "Scarce", "Epic", "Exotic", "Legendary", "Mythical", "Trinket"];

LanviTraPlugin plugin = new GameObject().AddComponent<LanviTraPlugin>();
foreach (string step in new[] { "Awake", "Start" })
{
    typeof(LanviTraPlugin).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
}

var cardTypes = typeof(LanviTraPlugin).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(CustomCard)) && !t.IsAbstract);
foreach (Type type in cardTypes)
{
    CardInfo card = CardRegistry.GetCard(type);
    string rarity = rarityNames.First(name => RarityUtils.GetRarity(name) == card.rarity);
    Console.WriteLine($"{card.cardName} ({type.Name}): {card.cardDescription}");
    Console.WriteLine($"  rarity {rarity}, theme {card.colorTheme}");
    foreach (CardInfoStat stat in card.cardStats)
    {
        Console.WriteLine($"  {(stat.positive ? "+" : "-")} {stat.stat} {stat.amount}");
    }

    // The fields that SetupCard wrote: every one that no longer holds its default.
    object[] parts = [card.gameObject.GetComponent<Gun>(), card.gameObject.GetComponent<CharacterStatModifiers>()];
    var set = parts.SelectMany(part => part.GetType().GetFields()
        .Where(field => !field.GetValue(part).Equals(Activator.CreateInstance(field.FieldType)))
        .Select(field => $"{field.Name} {field.GetValue(part)}"));
    Console.WriteLine($"  set: {string.Join(", ", set)}");
}
