// Working replacement for ModdingUtils' list of hidden cards: only the members that the mod calls.
using System.Collections.Generic;

namespace ModdingUtils.Utils
{
    public class Cards
    {
        public static readonly Cards instance = new();

        public readonly List<CardInfo> hiddenCards = new();

        public void AddHiddenCard(CardInfo card)
        {
            hiddenCards.Add(card);
        }
    }
}

namespace ModdingUtils.Extensions
{
    /// <summary>
    /// Only here so that the namespace's import compiles.
    /// </summary>
    public static class CardInfoExtension
    {
    }
}
