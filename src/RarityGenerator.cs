/*
 * Picks one name from a weighted list: each entry's dropRarity is its share of the sum of all
 * weights.
 */
using System.Collections.Generic;
using UnityEngine;

static public class RarityGenerator
{
    public static string CalculateDrop(List<DropRates> DropRates)
    {
        int totalDropRate = 0;

        for (int i = 0; i < DropRates.Count; ++i)
        {
            totalDropRate += DropRates[i].dropRarity;
        }

        // Random.Range with ints excludes the upper bound, so the roll lies from 0 to total - 1.
        // With weights 89, 10 and 1, a roll of 95 passes common (95 >= 89), becomes 6 and lands on
        // uncommon.
        int randomValue = Random.Range(0, totalDropRate);

        for (int i = 0; i < DropRates.Count; i++)
        {
            if (randomValue < DropRates[i].dropRarity)
            {
                return DropRates[i].name;
            }

            randomValue -= DropRates[i].dropRarity;
        }

        // Reached only when no entry matched, such as with an empty list.
        return null;
    }
}
