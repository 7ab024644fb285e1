/*
 * Enemy card that deals 6 × (expertise + arcana) damage to the player, then applies weaken 2. The
 * values are recomputed before the description and before use, and the object destroys itself.
 */
using UnityEngine;

 public class WeakeningBite : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// enemy deals damage and weakens the player
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Weaken</b> 2 ";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        EffectManager.instance.SetEffect("weaken", false, 2);

        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: expertise 2 and arcana 1 give 18 damage, while both at 0 give 0.
        totalValue = 6 * (GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyArcana);

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
