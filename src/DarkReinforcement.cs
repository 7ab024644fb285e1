/*
 * Enemy card that heals the enemy by an arcana-scaled amount, adding it straight to enemyHealth,
 * and then destroys its own object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DarkReinforcement : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        // With player true, only GetTotal runs; it returns 0 and leaves totalValue unchanged, so
        // the text shows the last computed value.
        if (player == true)
        {
            GetTotal();

        }
        else
        {
            MonsterTotal();
        }

        string temp = "<b>Heal</b> " + totalValue +" health";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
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


        // Arcana 1 at the 0.6 default: (9+10)*0.6 = 11.4, which rounds to 11.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 9)+10)* bossMaths);
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
