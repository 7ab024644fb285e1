/*
 * Enemy card that sets a burn effect through EffectManager and then destroys itself. The amount is
 * recomputed from the current enemy each time the card is described or played.
 */
using UnityEngine;

public class FlammingSphere : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Burn</b> " + totalValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("burn", false, totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyExpertise 2 and enemyArcana 3 give Burn 2+11+3 = 16.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + 11 + GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
