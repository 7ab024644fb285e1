/*
 * Deals damage that includes the enemy's current poison, then sets that poison to zero. It raises
 * updateEvent so listeners see the change, then destroys itself.
 */
using UnityEngine;

public class FesteringToxins : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public GameEvent updateEvent;

    public FesteringToxins()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Cleanse</b> all poison on enemy and deal " + totalValue + " damage";
        return value;
    }

    public void UseCard(bool player)
    {
        // The total is taken before poison is cleared, since the enemy's poisonAmount is part of
        // it.
        GetTotal();
        Damager.EnemyDamage(totalValue);
        GameManager.instance.currentEnemy.poisonAmount = 0;
        updateEvent.Raise();
        RemoveEffect();
    }

    public int GetTotal()
    {
        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Arcana 3, expertise 4 and enemy poison 10 give 25 + 3 × 4 + 10 = 47. Outside a
            // fight, the poison term is dropped.
            totalValue = 25 + PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerExpertise + GameManager.instance.currentEnemy.poisonAmount;
        }
        else
        {
            totalValue = 25 + PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerExpertise;
        }
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
