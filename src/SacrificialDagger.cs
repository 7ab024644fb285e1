/*
 * Enemy attack card that deals power-scaled damage and applies expertise-scaled poison, both
 * multiplied by the boss factor, then destroys itself through RemoveEffect.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SacrificialDagger : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    private GameObject box;
    private int totalValue;
    private int secondaryValue;
    int turns;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        // With player true, only GetTotal runs, so totalValue and secondaryValue keep whatever
        // they last held.
        if (player == true)
        {
            GetTotal();

        }
        else
        {
            MonsterTotal();
        }

        string temp = "Deal " + totalValue.ToString() + " damage;\n" +
                       "<b>Poison</b> " + secondaryValue;


        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
       
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("poison", false, secondaryValue);

        RemoveEffect();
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


        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower *10)+60) * bossMaths);
        // Expertise 2 at 0.6 gives (4+10)*0.6 = 8.4, so 8 poison; power 3 gives (30+60)*0.6 = 54
        // damage.
        secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise*2)+10) * bossMaths);
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
