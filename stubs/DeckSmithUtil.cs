// Plain stand-in for DeckSmithUtil's art download: there is no network here, so it downloads
// nothing and gives an empty art object named by its address.
using UnityEngine;

namespace DeckSmithUtil
{
    public static class Instance
    {
        public static GameObject GetArtFromUrl(string url)
        {
            return new GameObject(url);
        }
    }
}
