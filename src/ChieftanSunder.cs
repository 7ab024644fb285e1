/*
 * A card either side can play. When player is true the totals come from GetTotal (player power
 * plus 10); otherwise they come from MonsterTotal (enemy power plus 15). UseCard adds the target's
 * current armor to the damage, matching the "Remove enemy defense" text, and then destroys the
 * object.
 */
using UnityEngine;

public class ChieftanSunder : MonoBehaviour, IplayableCard
{

    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {

        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }

        string thisText = "Remove enemy defense;\nDeal " + totalValue.ToString() + " damage";
        return thisText;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            // Example: playerPower 4 and enemy armor 12 send 14 + 12 = 26 to EnemyDamage.
            Damager.EnemyDamage(totalValue + GameManager.instance.currentEnemy.enemyArmor);
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue + PlayerManager.instance.playerStats.playerArmor);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower+ 10;
        return totalValue;
    }
    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyPower + 15;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
