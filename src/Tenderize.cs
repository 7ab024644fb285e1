/*
 * Enemy attack card whose damage grows with enemy power and, at double weight, with the player's
 * current expose.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Tenderize : MonoBehaviour, IplayableCard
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
        // Recomputed at use, so expose added since the description was shown is included.
        MonsterTotal();
        
      // This card destroys its own object after dealing damage.
      Damager.PlayerDamage(totalValue);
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


        // Power 4 and expose 3 at 0.6 give (10+4+6)*0.6 = 12 damage; during a fight, bossLevel
        // replaces 0.6.
        totalValue = Mathf.RoundToInt((10+GameManager.instance.currentEnemy.enemyPower+(2*PlayerManager.instance.playerStats.exposeAmount)) * bossMaths);
        return totalValue;

    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
