/*
 * A heal card usable by either side, where the player flag picks which stat formula fills
 * totalValue and who receives the heal. The description and the play both run the same branch, so
 * the text matches what the card does for that side.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class Heal : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            // Fills totalValue from the enemy's arcana so the monster version shows its own
            // amount.
            MonsterTotal();
        }
        string desc = "<b>Heal</b> " + totalValue.ToString() + " health";
        return desc;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.PlayerHeal(totalValue);
        }
        else
        {
            MonsterTotal();
            // The enemy heal is added straight to its health field rather than going through
            // Damager.
            GameManager.instance.currentEnemy.enemyHealth += totalValue;
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Arcana 4 gives 16 + 4 = 20.
        totalValue = 16 + PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy arcana 3 gives 6 + 3 = 9.
        totalValue = 6 + GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
