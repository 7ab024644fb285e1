/*
 * Damage card that either side can use. The player flag picks whether GetTotal (player power) or
 * MonsterTotal (enemy power) fills totalValue, and GetCardDescription and UseCard both read that
 * field. The player's version hits the enemy; the enemy's version hits the player.
 */
using UnityEngine;

public class BloodForMaster : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;

    public string GetCardDescription(bool player)
    {
        //Get Values
        if (player == true)
        {
            // Called only to fill totalValue; the return value is ignored here and in UseCard.
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }

        //Format Description
        string description = "Deal " + totalValue.ToString() + " damage";

        return description;
    }
    public void UseCard(bool player)
    {
        //Get Values
        if (player == true)
        {
            GetTotal();

            //Do Stuff
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();



            //Do Stuff
            Damager.PlayerDamage(totalValue);
        }
        //Remove The WhoreBox
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: player power 4 gives 12 damage.
        totalValue = 3 * PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }
    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Example: enemy power 5 and bossLevel 1.5 give (30 + 130) * 1.5 = 240. Without a
            // FightManager the multiplier is skipped and the same enemy deals 160.
            totalValue = Mathf.RoundToInt(((6 * (GameManager.instance.currentEnemy.enemyPower ) + 130) * FightManager.instance.bossLevel));
        }
        else
        {
            totalValue = Mathf.RoundToInt((6 * (GameManager.instance.currentEnemy.enemyPower ) + 130));
        }
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
