/*
 * Enemy card that deals arcana-scaled damage to the player and then takes 30 from the enemy's own
 * health. MonsterTotal caches the damage in totalValue before the text or the effect reads it.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class BloodOffering : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        // With player true, only GetTotal runs; it returns 0 and does not set totalValue, so the
        // text shows whatever totalValue last held.
        if (player == true)
        {
            GetTotal();
            
        }
        else
        {
            MonsterTotal();
        }

        string temp =  "Sacrifice 30 health;\n" +
                       "Deal "+ totalValue +" damage";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // The 30 is subtracted directly from enemyHealth after the damage is dealt.
        GameManager.instance.currentEnemy.enemyHealth -= 30;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Arcana 3 at the 0.6 default: (36+50)*0.6 = 51.6, which rounds to 52.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana*12)+50) * bossMaths);
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
