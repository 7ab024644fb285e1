/*
 * Enemy card that damages the player, removes one point of charm, and then raises updateEffect so
 * listeners refresh. MonsterTotal runs first in both the description and UseCard.
 */
using UnityEngine;

 public class DemonicUnveiling : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// demon card for enemy
    /// removes one charm from player
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public GameEvent updateEffect;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\nPlayer loses 1 charm";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        // Damage is worked out before this decrement, so it still counts the charm being removed.
        // The guard keeps charm from going below zero.
        if (PlayerManager.instance.playerStats.charmedEffect > 0)
            PlayerManager.instance.playerStats.charmedEffect -= 1;

        updateEffect.Raise();
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: arcana 2, expertise 3 and charm 4 give 2 + 45 + 3 + 4 = 54 damage.
        totalValue = GameManager.instance.currentEnemy.enemyArcana + 45 + GameManager.instance.currentEnemy.enemyExpertise + PlayerManager.instance.playerStats.charmedEffect;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
