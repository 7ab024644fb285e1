/*
 * Restores 25 health to whichever side plays it, then destroys the card object. The player is
 * healed through Damager, and an enemy has the amount added straight to its health. GetTotal
 * reports the same 25.
 */
using UnityEngine;

public class HealingPotion : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
       
        string first = LocalMan.instance.ToTranslate("Heal_health" , true , 25);
        string second = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second + ";\n" + third ;

        return desc;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            Damager.PlayerHeal(25);

        }
        else
        {
            // No limit is applied in this code, so an enemy at 40 ends at 65 regardless of any
            // maximum.
            GameManager.instance.currentEnemy.enemyHealth += 25;

        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        

        return 25;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    #endregion
}
