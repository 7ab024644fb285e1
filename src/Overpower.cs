/*
 * Enemy attack card that damages the player, sets weaken 1, and then destroys itself. MonsterTotal
 * stores the damage in totalValue but returns 0.
 */
using UnityEngine;

public class Overpower : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
                    "\n<b>Weakness</b> 1";
        return description;
    }

    public void UpdatePower()
    {
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 1);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyPower 4 gives 3*4+6 = 18 damage.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower + 6;
        return 0;
    }

    /// <summary>
    /// Adds whatever totalValue MonsterTotal last stored to the player's power modifier, so the
    /// result depends on MonsterTotal having run first.
    /// </summary>
    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerPowerModifier += totalValue;
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
