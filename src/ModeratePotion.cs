/*
 * Healing potion with a fixed amount of 40. For the player the heal goes through
 * Damager.PlayerHeal; for the other side it is added straight onto the current enemy's health. The
 * object is destroyed either way.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ModeratePotion : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
     
        string temp1 = LocalMan.instance.ToTranslate("Heal_health", true,40);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            Damager.PlayerHeal(40);
        }
        else
        {
            // Direct addition, with no cap applied in this line.
            GameManager.instance.currentEnemy.enemyHealth += 40;
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {                
        return 40;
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
