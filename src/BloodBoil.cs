/*
 * Card that applies bleed equal to power and deals damage that grows with the enemy's current
 * bleed. GetTotal reads the enemy only while in a game with an enemy present, so the description
 * can be built outside a fight.
 */
using UnityEngine;

public class BloodBoil : MonoBehaviour, IplayableCard
{
    int totalValue, secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "<b>Bleed</b> " + secondValue.ToString() + ";\n";
        string xPart2 = "Deal " + totalValue.ToString() + " damage; Bleed on enemy increases damage";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        // Bleed is applied before the damage, but totalValue was already computed by GetTotal, so
        // the bleed added here does not raise this hit.
        EffectManager.instance.SetEffect("bleed", true, secondValue);
        Damager.EnemyDamage(totalValue);

        //remove self from play
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        secondValue = PlayerManager.instance.playerStats.playerPower;
        if(GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Example: arcana 2, power 3 and enemy bleed 5 give 4*(2+3+5) = 40 damage.
            totalValue = 4 * (PlayerManager.instance.playerStats.playerArcana + secondValue + GameManager.instance.currentEnemy.bleedAmount);
        }
        else
        {
            totalValue = 4 * (PlayerManager.instance.playerStats.playerArcana + secondValue);
        }
        
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
