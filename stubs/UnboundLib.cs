// Working replacement for UnboundLib's card building: only the members that the mod calls.
using System;
using UnityEngine;

namespace UnboundLib.Cards
{
    /// <summary>
    /// A card class; BuildCard makes the card's object and hands its CardInfo on.
    /// </summary>
    public abstract class CustomCard : MonoBehaviour
    {
        public abstract void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block);

        /// <summary>
        /// Puts the card's title, description, rarity, theme, art and stat lines into its CardInfo.
        /// </summary>
        protected abstract void DescribeCard(CardInfo cardInfo);

        /// <summary>
        /// Makes the card's object with its parts and the card T, describes the card, runs its
        /// SetupCard on those parts, then hands the CardInfo to the callback.
        /// </summary>
        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            GameObject cardObject = new GameObject(typeof(T).Name);
            CardInfo cardInfo = cardObject.AddComponent<CardInfo>();
            Gun gun = cardObject.AddComponent<Gun>();
            ApplyCardStats cardStats = cardObject.AddComponent<ApplyCardStats>();
            CharacterStatModifiers statModifiers = cardObject.AddComponent<CharacterStatModifiers>();
            Block block = cardObject.AddComponent<Block>();
            T card = cardObject.AddComponent<T>();

            card.DescribeCard(cardInfo);
            card.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            callback(cardInfo);
        }
    }
}

namespace UnboundLib.Utils
{
    /// <summary>
    /// Only here so that the namespace's import compiles.
    /// </summary>
    public static class UtilityMethods
    {
    }
}
