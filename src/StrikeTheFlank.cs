/*
 * Enemy attack card that deals expertise-scaled damage to the player, applies expose equal to the
 * enemy's expertise, and then destroys itself.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class StrikeTheFlank : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        // Both values are computed here, so the text matches what UseCard applies while the stats
        // stay the same.
        MonsterTotal();

        string temp = "Deal " + totalValue.ToString() + " damage;\n" +
                      "<b>Expose</b> " + secondaryValue.ToString();

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("expose", false, secondaryValue);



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


        // Expertise 3 at 0.6: (24+12)*0.6 = 21.6, so 22 damage; expose is the unscaled 3.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise*8)+12)* bossMaths);

        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

   
}
