using System;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModdingUtils.Utils;

namespace LanviTra.CardImplementations
{
    /// <summary>
    /// Keeps built cards keyed by their class so they can be looked up later.
    /// </summary>
    public static class CardRegistry
    {
        /// <summary>
        /// Register a card to be added to the cards list once ready.
        /// </summary>
        /// <typeparam name="T">The card class.</typeparam>
        /// <param name="hidden">Whether or not the card should be hidden.</param>
        public static void RegisterCard<T>(bool hidden = false) where T : CustomCard
        {
            // Storing happens in the build callback, so a card can be looked up only after its
            // build has finished.
            CustomCard.BuildCard<T>(c =>
            {
                // Dictionary.Add throws if the same type is registered twice.
                StoreCard<T>(c);
                if (hidden)
                {
                    // Hidden cards are still stored, so GetCard finds them too.
                    ModdingUtils.Utils.Cards.instance.AddHiddenCard(c);
                }
            });
        }

        private static Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();

        private static void StoreCard<T>(CardInfo card) where T : CustomCard
        {
            storedCardInfo.Add(typeof(T), card);
        }

        // Get the card info from a custom card class
        public static CardInfo GetCard<T>() where T : CustomCard
        {
            // Returns null when the card was never registered or its build has not finished yet.
            if (storedCardInfo.TryGetValue(typeof(T), out CardInfo card))
            {
                return card;
            }

            return null;
        }

        /// <summary>
        /// Non-generic overload for callers that only have a Type at runtime; it returns null in
        /// the same cases.
        /// </summary>
        public static CardInfo GetCard(Type T)
        {
            if (storedCardInfo.TryGetValue(T, out CardInfo card))
            {
                return card;
            }

            return null;
        }
    }
}
