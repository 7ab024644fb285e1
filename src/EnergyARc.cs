/*
 * Spends all of the player's current energy as damage to the enemy, then sets energy to zero and
 * destroys itself.
 */
using UnityEngine;

public class EnergyARc : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public EnergyARc()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Spend all remaining energy to deal " + totalValue + " damage";
        return value;
    }

    public void UseCard(bool player)
    {
        // The total must be computed before the energy reset below, because the reset would bring
        // it to 0.
        GetTotal();
        Damager.EnemyDamage(totalValue);
        PlayerManager.instance.playerStats.currentEnergy = 0;
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Each energy point deals 4 × arcana + 8. For example, arcana 2 with 3 energy gives (8 +
        // 8) × 3 = 48, and 0 energy gives 0.
        totalValue = (PlayerManager.instance.playerStats.playerArcana * 4 + 8) * PlayerManager.instance.playerStats.currentEnergy;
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
