/*
 * Defines a card that writes five fixed values into the Gun and CharacterStatModifiers passed to
 * SetupCard, and describes the same five changes as display text through Details. Details and
 * SetupCard share no state. The text lines in Stats and the numbers invoked in SetupCard are
 * separate literals, so changing one means changing the other by hand. SetupCard first builds a
 * table of setter delegates keyed by short names, then calls only the entries this card needs.
 */
using System;
using System.Collections.Generic;
using ModsPlus;
using RarityLib.Utils;
using UnityEngine;


public class RoundTrinket : SimpleCard
{
    /// <summary>
    /// Details is expression-bodied, so every read builds a new CardDetails. Each read also calls
    /// GetArtFromUrl again with the inline PNG data URI and looks up the rarity named "Trinket"
    /// through RarityUtils.
    /// </summary>
    public override CardDetails Details => new CardDetails
    {
        Title = "Round Trinket",
        Description = "You found a round trinket share this with your friends",
        ModName = "LanviTra",
        Rarity = RarityUtils.GetRarity("Trinket"),
        Theme = CardThemeColor.CardThemeColorType.EvilPurple,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAJwAAACUCAMAAABRNbASAAAA51BMVEVUAFT/////AAD/q/9QAFVPAE9SAFJLAFb/rf9JAEnp4+lNAFVNAE1HAEdEAFdIAFbkAB5cAFI9AFjOACv0ABLuABdsAE/gACFiAFH4AA2+ADO6ADVmAFCrlquFAEiVAEPx7vHaACXFADA7ADugAD//sv9BAEGpADzpABvVACh2AEy0ADjakdrnm+dmJ2a2o7bPxM+OAEV9AEpqNGq3cbeQVZBVFlV9WX00AFqafprPys+ahJqOdI5cKFx3TndtPW0wADDDtMOIZ4icWpx1NnVlRWX/uv/GfcZ/RX+dY53FhMXamdoXAF3/EBPEAAAM00lEQVR4nL2c6WLauhKAjZFt8ApmNTuUnUCAcCAhJClJT9vbnvd/nmssb9iyJJtl/jRNsPUx0oxGo5GYVGIRxZf33YLjOJ5BCG/+YbF7fxHF5C0wCZ/bvx62vAmA4vLEBOe3h9f9PeH2TYWT0QpDqVDmlGYivvhw4uHzW5aOy5Pst89D/P6NCdfZH95kQl+ihZPfDvvODeHEx6dtlrI3w8Jnt0+PsdQXB+71KcIyqfE47un1JnBLJbnS/OpTlleHEw9viYZaWLg3atOgg+s0h/IV1AaFl4dNOsuggmvurkZm8+2a14I7ZK/Uo55w2cNV4JaH2C6XRrIHsmEQ4ZZb+RZsDCNviXQEuM7VjDQsptkS7AIP13m/npGGhZff8XRYuM7HjbrUEfkDS4eDE3c3ZjPpdjiHjIFrfr/ZcPOE+47xeNFwzTugWXjRdJFwj8P7sDHM8DEuXOf9ToozVRdpsxFwd2TD0KHhOrubTFlRkt2h6ZBwndv7kHOR0XQoOPHjrno7SfYD5e9QcI93ZzPpUCaLgDveuU+hyEcauCVvzfWqeh8ozW6H58MRVAhuCeMQdTQD92AD/brdDi+H6EJwn9aAk/Jjdirdga1aKpbtdrKfJLhPGT5TYdkcuLnuAOixLJu325GDdAG4o2J9TK+bz7Ddxo3Hnaad2NiKbv9fOeLgxCdrwIFV8fQQO2lrN+xaSWtZbKwxEuBv+CcRAwcHHAO6rC3dVf5WfSusCk4rxSp62J3BNbfWR3T3KfNb9aSbKA/oI68RtuuoYNuMghN3VigiNVi/FKbC9dm0ad3fhtGyNcCdhe1+uCOML6sl9lxa+pW7Fujr4nkTRtluYnhEwy0hmzpjgzJagyv2LRDKs2KwiZ5jscMlEu4Txpd6LgTHlupTPbq1eKI3RsGuOanu2f4z94mCW9qxiN4NP2oa1IQRrtG5KlNHoJlf34FjsksE3MIJzBsj1NOsUWuoF+IBTa2HOhT2atl9NfcUhvMCJaC3kC9gi7PpJdoDQmOG1Jo5qP1f2wueHLjOpy+K09Y99Bc0alMhoWkAfYoaa6fvPGlp/k/Kn50AnPjhz9gIoFVHvogtmZ2bAE/S8iP092ULLeaMjeHdkN2BC67vJb2Pfpc5Z7Tyuh7DMUu6LrVmRsTrauFXuTkAG058C6W6wLoS8T62Upi0nkPDTxJMCWoVCPq0UEA6AOubthBzN/8mnsHtvyG+sVSIeqcppfba/Iwgue8Gq74pK/MH+//mpJxnyu0J5iVj9MT9bX8G94pa1EjV9hiHN+nWp+sGZFFnXavjjG4P8krV9bpfmSA8uveCUQNt/PKrH26/RX4ICKAf2SNOC1Xrkz7f2LOerRIf7FcjHdN274M7RqaUtDwJz3KfwDcCxvnTL8pRFgAl169iXLo9/VtwnUV05tec8oMhBAEuB+FwDxX7eaw75xcdDw5hDj6R9DZm6MSHK410DdugaRIe3F4hfFbFdG5cuPGoQY5wlL0LR5GM09QovHhw3T5DE3xx7w6cveYiiMD0kZ0bB640YySq0AGuw05wR8ospqatu+G5mxqu2O1rpLHmCne04ZbUuzTSc7luFM+dBBWc+VBv/UyNZqpuacM1Y2whmX5ZqPYmRiy4bm2tgXhLTL4J4TofMZPTQM+vupMKAc7mz026/aoeO8riThtPTLLMudlYtd1um701gbxBOIbpGcXirN0un9I1sd8PM+wm3JLKWEMCBGt4gyi4k7IkTUsY1/NPSwuuSXLBGEBHKaG51f/HRKI0L4VzBbQ9E5ld/jrmqnCM1u/BeK4wu8r61oF7vAYcI+jl6UmIczqlKI8nuM7uSttcpieTrpcv43YdE068dEsENVuCyzM/WfEEd9GeCFCFdTm0uAONWfnSjQz5UjggVWc9dtyQgr+usKXeSLso63gpnN6AibZx+YwOMDD0y/WZC7R3GRzQ3WxWUfX8BxAEdzVeaidPTF0CB8BZLqrQMqlMYwX5ac3/+1I56TxxARxgeudhnZHrr1utdTsXCEdL9YSOLzmcmo9MpISkBxIZRmK4Z0QGpFSrW4KgWyexi6RwWjAxm+vlG3kzhDpJo9GoBNXaStC1CeGEc7bibKXqXnxk/qQ/jwIKbMWfMJLBCVN/s+OaJITHlCaUa36DGZdj22wiOJD3jTdjErVBAZ5X/mVuL3ZInAhO8w0oY8REtynlez66ejK4eFHJsy8gr3jbsTwnK1C8EnGgTX3Jx3ZMo7CiktRrHDqp5a1HK64RyAqz/fr7YMliwQ+dCFHIe3AljJJRbK+xw3RQ9di6zmYit/3azH8OMlAGPx82v7c2Hsh7uqvE8nYJ1hBq221rUnV2IbcP6UEm7UlmMP+l2C+Vyi6dsY4zU8SHA769WNuxyspmPkgHJJOefw3h0FM9pziJ06/x4SRv56QP2ZTfv8605uH9cU4PuVGK0YqhOhsuRjoi7yYQS/AX8o9MSG22DOZbS3fC2vXGPfp5wklH0MOBtdNMsSHYbCi12cqb2/UMK1d1ZWq6+HC620M12KncJprNlC+7EsR1233qUefCHSjhQNVVHLTU7FdUn9q6+2HNPsLK6dhKlRru0LHTrpRZJtUNNezB832OVVw68wtOjYLrTlq0quPdtCvlA6rbqyMLbvgXz5ZO/9xYnkDouXDUg85Ju1IOOuD605IVAHG/CWgndwwL3twgK/dMaMQWWJ1Luw9xgnN9Atx6k/9HUpzpTxjr1VU3eqKGczdJ6CpIwdSB61uzpEIYcRbcH2vLT6vFhIP1pTR7X7ZILQduZMENiWhmv/61Xu0NOsrJ37f35RTj4EV3hhz0pfJvsuLS6fmP06ulvjsiqOjsshx7v5VmetUdXwqrZ5QN3snZqvvn5E1A2QkYalRwim+/NbWk0tz94LilD67zL4Ufvh8c/2/nrDqC4mjG/eCG59URIsWgux+ccl5XkmqSF4h3g5MDFTmpZbgkJwTnuPmiVUWT/aJxJenfJ1tzanupXAn/tgzAieQpTHCd1ciK5hQaxQWdcESZi1+492ChFcVWiTd9wRlCSZNVF4L7j8hmbY8E4FKY2hIbzp34YcF/lmbitxewbpqAPLfyi1QYrkma/cHUGThOyEQBFwiZimS4bBMB1/kgqU5zOsdoWzGjQgw2BxsI565d28TFIe87G+krxY0uaLJFdUdOz7IIbkFwJpkHWKWqxgjT/VXM/grrV4JNAK934AJnuPmJVxxcfglurJVrkNgU/yUEfrj9ltCxz94aD3aP/AvXsZkNjBM9W52RlhD8dh8Bl3oh2IS3qLbzWeaiGsNmL6o1V+FGcJMsJNmXVBQc6aSct8Rhu/A38leksxvAOJOR3KmLnRDQgifnzg9rkIJOz+zYFZyHsl8PaKvIPPyAL9PcQnxjRUpuBs65BM7gEJY6vjqbop1t4+Q/iDRTZrCxk0yql5iyazqiJXhsLgAnPuE71nf+o+akUb8t5oG+HaQftnYfAC8xRcyAyYEjOKGjVbgKyVNbDS97WHO2K+XF5iHjZF0zg8F8/o9ThQ+8iYutENjsWkgMXOpI6Ni+t/dRczwqr3z78bWZQ/n6Wnx3Tv9LjLcvUCRlXbPHIEsIrvOCNwrdtw1R+89tT87KCyhZ7xoMFfj2U0aESE55CZ1xRZzSxPsTwPhqz4r+nWgeivdJ1b9HVsCjmV4kTII6QoqfKCTfsGONWj7CPQC14a8e7xLqdPhtqFPRh2+XW2xUrJV9jbKTNqpsT5AabX/p4ZgQAXPIKziQZ6qXhKs2euw53jpQQ6Lrq0DxaR/7PoZ7Q14Pgj6NjqcDzFmNAWuUCjPJdbDmD71zeqIxRLBFnePH9yxQZ8Fyf8MZ8VLRCFald9sEtqhrVaJuQCCNu2qo0tae1YVQwXyXwTu4SLbouyP2eDqhGqxoLqDhjAKhsITbRt6wFn3rBkF3ID+igTNWeXwMF6037H0lIsFm1enZASwUXHFWJswL3BvmNhXcTS8E3ZlDad3Dws2mpDI6nN4Id+QsSQttIOTdUzYBOCNX0IlF8vwCe/0R/nahPXGLHejqKDc2AtZaLFVWKvloQZZwGyLp0ihiHuC0kc+0a7Ua3JxgpPGsVpsyBPdhsxEaJ8GlmkOKjKygqpqzJC3rKtWBP35IvKyMCJcSGbrqCRD4lyBZhnwLHRku1WnyiYrXccLzNFfQUcCdcnfXvXWLl5XIG4Viw6XEl7drwr290F0sSAd3mmqVKymPV6In04Rwqc7jdW7OyX48Uoy2mHAnw7j8njx5S3kXY1w4c+nzKfMXVNlzvPx5jNNeLDhztn18T3xAQXl/pL//MwmcabhHRY5/9Swny8ox9rW4seHMsSe+7mLdCcrLw92rGGOsXQAH+RZbunmD57eLRGSm/B8xpCp1S5XxoAAAAABJRU5ErkJggg=="),
        Stats = new[]
        {
            new CardInfoStat
            {
                // Each entry is display text only, and nothing in this class reads it back. The
                // free-form amount "+50%" here and 1.5f in SetupCard must therefore be edited
                // together. positive marks a line as a gain, and Health is the only entry in this
                // card marked false.
                positive = true,
                stat = "Damage",
                amount = "+50%",
                simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Projectiles",
                amount = "+5",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Bursts",
                amount = "+1",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = true,
                stat = "Time Between Bullets",
                amount = "+0.1 seconds",
                simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
            new CardInfoStat
            {
                positive = false,
                stat = "Health",
                amount = "-30%",
                simepleAmount = CardInfoStat.SimpleAmount.lower
            }

        }
    };

    /// <summary>
    /// Overwrites chosen fields on gun and statModifiers; cardInfo, cardStats and block are not
    /// touched. Every step is a plain assignment rather than an addition, so running the method
    /// twice leaves the same values as running it once.
    /// </summary>
    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Maps each short key to a lambda that assigns its float argument to one field, capturing
        // gun and statModifiers from the parameters. Integer fields truncate toward zero through
        // the (int) cast, so 2.9f becomes 2. Indexing with a key that is not in the table throws
        // KeyNotFoundException, so the keys below must match these spellings exactly, including
        // the camel case of timeBetweenBullets.
        var Stats = new Dictionary<string, Action<float>>
        {
            ["damage"] = val => gun.damage = val,
            ["health"] = val => statModifiers.health = val,
            ["reload"] = val => gun.reloadTime = val,
            ["ammo"] = val => gun.ammo = (int)val,
            ["projectiles"] = val => gun.numberOfProjectiles = Mathf.Max(1, (int)val),
            ["bursts"] = val => gun.bursts = (int)val,
            ["timeBetweenBullets"] = val => gun.timeBetweenBullets = val,
            ["attackSpeed"] = val => gun.attackSpeed = val,
            ["bounces"] = val => gun.reflects = (int)val,
            ["bulletSpeed"] = val => gun.projectileSpeed = val,
        };

        // 1.5f pairs with the "+50%" Damage line shown on the card.
        Stats["damage"].Invoke(1.5f);
        // This goes through Mathf.Max(1, (int)val), so 5f gives 5. Any value below 1 is raised to
        // 1; for example, 0.5f truncates to 0 and then becomes 1.
        Stats["projectiles"].Invoke(5f);
        // bursts becomes 1 through the integer cast.
        Stats["bursts"].Invoke(1f);
        // The float is written unchanged, matching the "+0.1 seconds" text.
        Stats["timeBetweenBullets"].Invoke(0.1f);
        // Health is written last, but the order of these calls does not matter because each key
        // sets a different field.
        Stats["health"].Invoke(0.71f);
    }
}
