using UnityEngine;

/// <summary>
/// Holds the unlocked card and potion pools and draws random entries from them.
/// </summary>
public class CardManager : MonoBehaviour
{
    public static CardManager instance;

    public CardDatabase CardDatabase;
    public CardDatabase PotionDatabase;

    void Awake()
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

    public CardScriptableObject GetRandomCard(string rarity)
    {
        return GetRandom(CardDatabase, rarity);
    }

    public CardScriptableObject GetRandomPotion(string rarity)
    {
        return GetRandom(PotionDatabase, rarity);
    }

    /// <summary>
    /// The rarity is matched without case ("ultraRare" and "ultrarare" are the same pool). Null,
    /// which RarityGenerator gives for an empty rate list, and any other text draw a common.
    /// </summary>
    CardScriptableObject GetRandom(CardDatabase database, string rarity)
    {
        var pool = database.commonCards;
        switch (rarity?.ToLower())
        {
            case "uncommon":
                pool = database.uncommonCards;
                break;
            case "rare":
                pool = database.rareCards;
                break;
            case "ultrarare":
                pool = database.ultraRarecards;
                break;
        }
        return pool[Random.Range(0, pool.Count)];
    }
}
