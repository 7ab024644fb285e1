/*
 * Enemy card that sets frost equal to three times the enemy's arcana through EffectManager and
 * then destroys itself. Its description labels the card as Consumed.
 */
using UnityEngine;

public class Permafrost : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>frost</b> " + totalValue.ToString() + ";" +
                            "\n<b>Consumed</b>";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("frost", false, totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyArcana 5 gives Frost 15.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
