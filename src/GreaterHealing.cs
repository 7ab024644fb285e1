/*
 * Restores 65 health to whichever side plays it. The player is healed through Damager, and an
 * enemy has the amount added straight to its health. GetTotal reports the same 65.
 */
using UnityEngine;

public class GreaterHealing : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
       
        string first = LocalMan.instance.ToTranslate("Heal_health" , true , 65);
        string second = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second +";\n" + third;

        return desc;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            Damager.PlayerHeal(65);

        }
        else
        {
            // The amount is added directly to the field, so no limit is applied in this code; an
            // enemy at 90 ends at 155.
            GameManager.instance.currentEnemy.enemyHealth += 65;

        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        

        return 65;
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
