/*
 * Builds the rarity weight table for a given level, ready to pass to
 * RarityGenerator.CalculateDrop. Each call returns a new list, so callers can change it freely.
 */
using System.Collections.Generic;

static public class GetLevelRarity
{
    /// <summary>
    /// Levels at or below 0 share one table and levels 6 and above share another, so the result is
    /// never null for any int. Level 0 has no "rare" entry at all, so only common, uncommon or
    /// ultraRare can be drawn there. The weights are relative rather than percentages: level 2 adds
    /// up to 101, so uncommon is drawn 52 times in 101.
    /// </summary>
    public static List<DropRates> LevelRarity(int level)
    {
        List<DropRates> NewDropRates = new List<DropRates>();
        NewDropRates.Clear();

        if (level <= 0)
        {
            NewDropRates.Add(new DropRates("common", 89));
            NewDropRates.Add(new DropRates("uncommon", 10));
            NewDropRates.Add(new DropRates("ultraRare", 1));
            return NewDropRates;
        }
        else if (level == 1)
        {
            NewDropRates.Add(new DropRates("common", 70));
            NewDropRates.Add(new DropRates("uncommon", 26));
            NewDropRates.Add(new DropRates("rare", 2));
            NewDropRates.Add(new DropRates("ultraRare", 2));
            return NewDropRates;
        }
        else if (level == 2)
        {
            NewDropRates.Add(new DropRates("common", 39));
            NewDropRates.Add(new DropRates("uncommon", 52));
            NewDropRates.Add(new DropRates("rare", 8));
            NewDropRates.Add(new DropRates("ultraRare", 2));
            return NewDropRates;
        }
        else if (level == 3)
        {
            NewDropRates.Add(new DropRates("common", 14));
            NewDropRates.Add(new DropRates("uncommon", 72));
            NewDropRates.Add(new DropRates("rare", 12));
            NewDropRates.Add(new DropRates("ultraRare", 2));
            return NewDropRates;
        }
        else if (level == 4)
        {
            NewDropRates.Add(new DropRates("common", 4));
            NewDropRates.Add(new DropRates("uncommon", 78));
            NewDropRates.Add(new DropRates("rare", 16));
            NewDropRates.Add(new DropRates("ultraRare", 2));
            return NewDropRates;
        }
        else if (level == 5)
        {
            // A weight of 0 keeps the entry in the list, but RarityGenerator can never pick it,
            // because no roll is below 0.
            NewDropRates.Add(new DropRates("common", 0));
            NewDropRates.Add(new DropRates("uncommon", 70));
            NewDropRates.Add(new DropRates("rare", 26));
            NewDropRates.Add(new DropRates("ultraRare", 4));
            return NewDropRates;
        }
        else if (level >= 6)
        {
            NewDropRates.Add(new DropRates("common", 0));
            NewDropRates.Add(new DropRates("uncommon", 60));
            NewDropRates.Add(new DropRates("rare", 36));
            NewDropRates.Add(new DropRates("ultraRare", 4));
            return NewDropRates;
        }

        return null;
    }
}
