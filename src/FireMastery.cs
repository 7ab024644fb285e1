/*
 * Subtracts the enemy's current burn amount from its health once, then destroys itself.
 */
using UnityEngine;

public class FireMastery : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public FireMastery()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string value = "Trigger <b>burn</b> effects on enemy";
        return value;
    }

    public void UseCard(bool player)
    {
        // Writes health directly instead of going through Damager, so enemy armor plays no part in
        // this loss and no lower limit is applied in this class.
        GameManager.instance.currentEnemy.enemyHealth -= GameManager.instance.currentEnemy.burnAmount;
        Object.Destroy(base.gameObject);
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
        Object.Destroy(base.gameObject);
    }
}
