/*
 * Deals a damage total based on player arcana and expertise and then destroys itself. MonsterTotal
 * holds an enemy-side formula, but the description and UseCard here only call GetTotal.
 */
using UnityEngine;

public class StormOfSteel : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string dmgText = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);

        string newDesc = dmgText;

        return newDesc;

    }

    /// Deal damage
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Arcana 2 and expertise 3 give 5 * (2 + 3 + 25) + 48 = 198.
        totalValue = (5 * (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise+25)) + 48;
        return totalValue;
    }
    public int MonsterTotal()
    {
        totalValue = 3 * (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
