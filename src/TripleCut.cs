/*
 * Enemy attack card that deals the same expertise-scaled damage three times in a row, raising
 * cardUsed after the second and third hits, then destroys itself.
 */
using TMPro;
using UnityEngine;

public class TripleCut : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public GameEvent cardUsed;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {

        MonsterTotal();

        string temp = "Deal " + totalValue.ToString() + " damage 3 times";

        return temp;
    }

    public void UseCard(bool player)
    {
        // totalValue is computed once, so all three hits are equal even if stats change between
        // them.
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.PlayerDamage(totalValue);
        cardUsed.Raise();
        Damager.PlayerDamage(totalValue);
        cardUsed.Raise();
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


        // Expertise 2 at 0.6: (6+10)*0.6 = 9.6, which rounds to 10 per hit, 30 over the three
        // hits.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise *3)+10)* bossMaths);

        return totalValue;



    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

   
}
