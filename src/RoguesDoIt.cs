/*
 * Card that deals damage growing with the square of expertise, then destroys itself.
 */
using UnityEngine;

public class RoguesDoIt : MonoBehaviour, IplayableCard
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

       

        //remove object
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Example: expertise 3 gives 3*3*2 = 18 and expertise 0 deals 0. The product is already
        // whole, so RoundToInt leaves it unchanged.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerExpertise * PlayerManager.instance.playerStats.playerExpertise * 2);

        return totalValue;
    }

    public int MonsterTotal() { return 0; }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
