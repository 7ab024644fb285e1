using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Gives the player boons and curses: each one is an object under the scene object "BoonArea" and
/// an entry in playerStats.boons.
/// </summary>
public class BoonManager : MonoBehaviour
{
    public static BoonManager instance;

    public BoonDatabase boonDatabase;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// The object keeps its default "(Clone)" name, which some events look it up by.
    /// </summary>
    public void SetBoon(BoonScriptableObject boon)
    {
        Iboon newBoon = PlaceBoon(boon);
        if (newBoon != null)
        {
            newBoon.SetBoon();
        }
        PlayerManager.instance.playerStats.boons.Add(boon);
    }

    /// <summary>
    /// Only takes the boon off the list: boons call this from EndEffect and destroy their own
    /// object.
    /// </summary>
    public void RemoveBoon(BoonScriptableObject boon)
    {
        PlayerManager.instance.playerStats.boons.Remove(boon);
    }

    public BoonScriptableObject GetGoodBoonByRarity(string rarity)
    {
        if (rarity == "rare")
        {
            return RandomBoon(boonDatabase.positiveRarenBoon);
        }
        else if (rarity == "uncommon")
        {
            return RandomBoon(boonDatabase.positiveUncommonBoon);
        }
        return RandomBoon(boonDatabase.positiveCommonBoon);
    }

    public BoonScriptableObject GetRandomPositiveBoon()
    {
        return RandomBoon(boonDatabase.positiveCommonBoon, boonDatabase.positiveUncommonBoon, boonDatabase.positiveRarenBoon);
    }

    public BoonScriptableObject GetRandomNegativeBoon()
    {
        return RandomBoon(boonDatabase.negativeCommonBoon, boonDatabase.negativeUnommonBoon, boonDatabase.negativeRareBoon);
    }

    public BoonScriptableObject GetRandomBoon()
    {
        return RandomBoon(boonDatabase.positiveCommonBoon, boonDatabase.positiveUncommonBoon, boonDatabase.positiveRarenBoon,
            boonDatabase.negativeCommonBoon, boonDatabase.negativeUnommonBoon, boonDatabase.negativeRareBoon);
    }

    /// <summary>
    /// After a continue the boons are already in the list and their stats in the save, so only the
    /// objects are rebuilt, without running SetBoon again.
    /// </summary>
    public void AutoLoadBoon()
    {
        foreach (BoonScriptableObject boon in PlayerManager.instance.playerStats.boons)
        {
            PlaceBoon(boon);
        }
    }

    /// <summary>
    /// Puny does not implement Iboon, so its object is placed but gets no thisboon.
    /// </summary>
    Iboon PlaceBoon(BoonScriptableObject boon)
    {
        Iboon newBoon = Instantiate(boon.boonObject, GameObject.Find("BoonArea").transform).GetComponent<Iboon>();
        if (newBoon != null)
        {
            newBoon.thisboon = boon;
        }
        return newBoon;
    }

    /// <summary>
    /// Every boon of the given lists is equally likely; the lists carry no rarity weights.
    /// </summary>
    BoonScriptableObject RandomBoon(params List<BoonScriptableObject>[] lists)
    {
        List<BoonScriptableObject> boons = new List<BoonScriptableObject>();
        foreach (List<BoonScriptableObject> list in lists)
        {
            boons.AddRange(list);
        }
        return boons[Random.Range(0, boons.Count)];
    }
}
