/*
 * Takes 13 times player power directly off the enemy's health field instead of going through
 * Damager, then destroys itself.
 */
using UnityEngine;

public class SpectralStrike : MonoBehaviour, IplayableCard
{
    int totalValue;//holds the total value

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();

        // Uses the Suffer_damage text key with the refreshed totalValue.
        string dmgText = LocalMan.instance.ToTranslate("Suffer_damage", true, totalValue);

        string newDesc = dmgText;

        return newDesc;

    }

    /// <summary>
    /// Bypass armor
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 39.
        totalValue = 13 * PlayerManager.instance.playerStats.playerPower;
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
