/*
 * Potion that raises the player's luck by one on the shared player stats and then destroys its own
 * object. Its description is one translated line followed by the destroyed and potion tags.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class EssenceOfFairFortune : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("Luck Up", false, 0);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Destroyed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        // Luck is changed on the shared player stats, so the gain outlives this object.
        PlayerManager.instance.playerStats.playerLuck += 1;
        RemoveEffect();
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
