/*
 * Potion that picks a random rarity, asks CardManager for a random potion of that rarity, plays it
 * through FightManager as a fake card, and then destroys itself.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UnknownPotion : MonoBehaviour, IplayableCard
{
    public List<CardScriptableObject> potions;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("UnknownPotionDesc", false, 25); ;
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {

        string rareity = "";
        // Random.Range with int arguments excludes the upper bound, so chance is 0, 1 or 2 with
        // equal odds. A 0 gives uncommon, a 2 gives rare and a 1 gives common, each about one time
        // in three.
        int chance = Random.Range(0, 3);
        if (chance == 0)
        {
            rareity = "uncommon";
        }
        else if (chance == 2)
        {
            rareity = "rare";
        }
        else
        {
            rareity = "common";
        }

        CardScriptableObject card = CardManager.instance.GetRandomPotion(rareity);
        FightManager.instance.PlayFakeCard(card);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
