/*
 * Card that deals damage scaled by expertise and then destroys itself.
 */
using UnityEngine;

public class Blindside : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage";


        string final = xPart1;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.EnemyDamage(totalValue);


        //remove self
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Example: expertise 4 gives 6 + 2*4 = 14 damage; expertise 0 still deals 6.
        totalValue = 6 + (2 * PlayerManager.instance.playerStats.playerExpertise);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
