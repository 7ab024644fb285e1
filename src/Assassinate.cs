/*
 * Computes a damage total from player expertise, shows it in the card text, deals it to the enemy
 * when played, then destroys the card object. GetTotal refreshes the cached totalValue, so both
 * the description and UseCard call it before reading that field.
 */
using UnityEngine;

public class Assassinate : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string newDesc = "Deal " + totalValue.ToString() + " damage;\nIf this kills the enemy increase Hit list by +1;\n<b>Consumed</b>";

        return newDesc;

    }

    /// <summary>
    /// Deal damage
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);

        Destroy(gameObject);
    }

    /// <summary>
    /// Total value is 3 times player expertise +12
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        // Expertise 4 gives 12 + 4 * 3 = 24 damage.
        totalValue = 12 + (PlayerManager.instance.playerStats.playerExpertise * 3);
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
