/*
 * Enemy card that gives the enemy armor and stops the player defending. Its object then stays as a
 * one-round, always-active EffectBox in the player's status area. RemoveEffect sets canDefend back
 * to true before destroying it.
 */
using UnityEngine;

 public class OrcTaunt : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Orc taunt
    /// if player gets taunted they will not be able to defend for their next turn.
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Gain " + totalValue.ToString() + " defense;\n" + "Player can not defend next turn";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);

        // This stays false until RemoveEffect runs, since nothing else in this class sets it back.
        PlayerManager.instance.playerStats.canDefend = false;

        thisCard = FightManager.instance.playedCard;

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player can not defend next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: power 5 and expertise 3 give 68 defense.
        totalValue = 60 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise;

        return totalValue;
    }
    public void RemoveEffect()
    {
        PlayerManager.instance.playerStats.canDefend = true;

        Destroy(gameObject);
    }
}
