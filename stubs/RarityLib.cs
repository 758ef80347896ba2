// Working replacement for RarityLib's lookup of rarities by name: the game's three and the six more
// that the cards name, each its own value of CardInfo.Rarity.
using System.Collections.Generic;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        private static readonly string[] names =
            ["Common", "Uncommon", "Rare", "Scarce", "Epic", "Exotic", "Legendary", "Mythical", "Trinket"];

        private static readonly Dictionary<string, CardInfo.Rarity> rarities = new();

        static RarityUtils()
        {
            for (int i = 0; i < names.Length; i++)
            {
                rarities.Add(names[i], (CardInfo.Rarity)i);
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a name that is not a rarity.
        /// </summary>
        public static CardInfo.Rarity GetRarity(string name)
        {
            return rarities[name];
        }
    }
}
