/*
 * Armor card scaled by power. GetTotal feeds both the description and Damager.PlayerArmor, with no
 * branch on the player flag, and the card object is destroyed after use.
 */
using UnityEngine;

public class ShieldsUp : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        description = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 10+2*3 = 16.
        totalValue = 10 + (2 * PlayerManager.instance.playerStats.playerPower);
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy power 2 gives 3+2 = 5. The result goes into the same totalValue field the player
        // formula uses.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
