/*
 * Card that grants armor and, on the player side, also an "expose" effect of 3. The player flag
 * picks GetTotal or MonsterTotal to fill the shared totalValue. The player branch goes through
 * Damager.PlayerArmor and EffectManager, while the enemy branch adds straight to
 * currentEnemy.enemyArmor. The object is destroyed after either branch.
 */
using UnityEngine;

public class PrecisionPlanning : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string gainDefenseString = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string expose = LocalMan.instance.ToTranslate("Expose", false, 0);
        // The text always ends with " 3" after the expose label, matching the amount passed in
        // UseCard's player branch.
        string description = gainDefenseString + ";\n" + expose + " 3";            
        return description;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.PlayerArmor(totalValue);
            EffectManager.instance.SetEffect("expose",true, 3);
        }
        else
        {
            MonsterTotal();
            GameManager.instance.currentEnemy.enemyArmor += totalValue;
        }
        
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 3 gives 2*3+14 = 20.
        totalValue = (2 * PlayerManager.instance.playerStats.playerExpertise) + 14;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // Enemy expertise 2 gives (3+2)*1.5 = 7.5, which rounds to 8. Enemy expertise 0 gives 4.5,
        // which RoundToInt rounds to the even 4.
        totalValue = Mathf.RoundToInt((3 + GameManager.instance.currentEnemy.enemyExpertise) * 1.5f);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
