/*
 * Card that deals damage growing with the square of arcana, then destroys itself.
 */
using UnityEngine;

public class StarFall : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() +"\ndamage";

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
        // Example: arcana 4 gives 4*4*2 = 32 damage and arcana 0 deals 0. RoundToInt only converts
        // the whole-number product back to an int.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerArcana * 2);

        return totalValue;
    }

    public int MonsterTotal() { return 0; }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
