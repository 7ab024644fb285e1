/*
 * An enemy defense card that grants armor scaling with enemy arcana. The total is recalculated in
 * both the description and UseCard, and the card's object is then destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManaBarrier : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Gain " + totalValue.ToString() + " defense";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyArcana 2: 24 + 8 = 32 armor.
        totalValue = 24 + GameManager.instance.currentEnemy.enemyArcana * 4;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
