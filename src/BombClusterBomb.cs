/*
 * Deals expertise plus 2 damage to the enemy on play and then destroys itself. The description and
 * UseCard both refresh totalValue through GetTotal before reading it.
 */
using UnityEngine;

public class BombClusterBomb : MonoBehaviour, IplayableCard
{

    int totalValue; //total damage

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string newDesc = "Deal " + totalValue.ToString() + " damage;\n<b>Destroyed</b> after use";

        return newDesc;

    }

    /// <summary>
    /// Do minor attack damage;
    /// </summary>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 3 gives 5 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + 2);
       
        return totalValue;
    }

    public int MonsterTotal()
    {

        return 0;
    }

    /// <summary>
    /// Does nothing, so calling it leaves this object in place; UseCard does its own Destroy.
    /// </summary>
    public void RemoveEffect()
    {
       
    }
}
