/*
 * A card that hits the current enemy several times. Per-hit damage scales on expertise and the hit
 * count scales on arcana. Each hit is taken straight off enemy health and raises the attacked
 * event once, and the card object is destroyed afterwards.
 */
using UnityEngine;

public class PhantomDaggers : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondValue;
    public GameEvent attacked;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage " + secondValue + " times, bypassing shields ";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        for (int i = 0; i < secondValue; i++)
        {
            // This writes enemyHealth directly instead of going through Damager.EnemyDamage.
            GameManager.instance.currentEnemy.enemyHealth -= totalValue;
            attacked.Raise();
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Example: expertise 3 gives 2*3+6 = 12 per hit, and arcana 7 gives ceil(7/3) = 3 hits.
        totalValue = (2 * PlayerManager.instance.playerStats.playerExpertise) + 6;
        secondValue = Mathf.CeilToInt(PlayerManager.instance.playerStats.playerArcana / 3f);
        // Arcana 0 would round to zero hits, so a zero count is raised to one.
        if (secondValue == 0)
        {
            secondValue = 1;
        }
        return totalValue;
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
