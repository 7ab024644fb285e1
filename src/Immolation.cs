/*
 * Implements an attack card that deals arcana-based damage through Damager and then subtracts the
 * enemy's current burn amount from its health as a second hit. Example: arcana 2 and burn 6 give
 * 56 damage followed by 6 more.
 */
using UnityEngine;

public class Immolation : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("ImmoDesc", false, 0);

        string effect = effect1 + ";\n" + effect2;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // The burn bonus comes straight off the enemy's health field, separate from the Damager
        // call above.
        GameManager.instance.currentEnemy.enemyHealth -= GameManager.instance.currentEnemy.burnAmount;
        Destroy(gameObject);
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana * 8 + 40;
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
