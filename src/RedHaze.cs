/*
 * Enemy defense card that grants armor scaled by enemy power and by the expose currently on the
 * player, then destroys itself.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RedHaze : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();


        string temp = "Gain " + totalValue.ToString() + " defense";

        return temp;
    }

    public void UseCard(bool player)
    {
        // Recomputed at use, so expose gained since the description was built is counted.
        MonsterTotal();

        Damager.EnemyArmor(totalValue);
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


        // Each expose point adds 2 before scaling: power 3 and expose 2 at 0.6 give (9+4+15)*0.6 =
        // 16.8, which rounds to 17.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower * 3) + (2*PlayerManager.instance.playerStats.exposeAmount) + 15) * bossMaths);
        return totalValue;

    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }


}
