// Working replacement for ModsPlus' SimpleCard: a card described by one Details object.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        protected override void DescribeCard(CardInfo cardInfo)
        {
            // Details may build a new object on every read, so it is read once.
            CardDetails details = Details;
            cardInfo.cardName = details.Title;
            cardInfo.cardDescription = details.Description;
            cardInfo.modName = details.ModName;
            cardInfo.rarity = details.Rarity;
            cardInfo.colorTheme = details.Theme;
            cardInfo.cardArt = details.Art;
            cardInfo.cardStats = details.Stats;
        }

        public class CardDetails
        {
            public string Title;
            public string Description;
            public string ModName;
            public CardInfo.Rarity Rarity;
            public CardThemeColor.CardThemeColorType Theme;
            public GameObject Art;
            public CardInfoStat[] Stats;
        }
    }
}
