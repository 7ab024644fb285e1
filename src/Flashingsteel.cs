/*
 * Enemy attack card that deals expertise-scaled damage to the player and then destroys its own
 * object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Flashingsteel : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string temp = "Deal " + totalValue.ToString() + " damage";

        return temp;
    }


    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // 0.6 is used only when inGame is false; during a fight, FightManager's bossLevel is the
        // multiplier.
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Expertise 3 at the 0.6 default: (33+6)*0.6 = 23.4, which rounds to 23.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise*11)+6) * bossMaths);

        return totalValue;



    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }






   
}
