/*
 * Enemy healing card whose amount grows with the enemy's power and with the expose currently on
 * the player. MonsterTotal is rerun at use time, so the heal includes expose applied after the
 * description was built.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FreshMeat : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int bleedAmount;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();


        string temp = "<b>Heal</b> " + totalValue.ToString() + " health";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Health is added directly with no cap, and this card destroys its own object after use.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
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


        // Expose on the player adds to power before scaling: power 4 and expose 2 at 0.6 give
        // 2.5*6*0.6 = 9.
        totalValue = Mathf.RoundToInt(2.5f * (GameManager.instance.currentEnemy.enemyPower + PlayerManager.instance.playerStats.exposeAmount) * bossMaths);
        return totalValue;

    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

   
}
