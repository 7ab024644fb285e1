/*
 * Enemy card that damages the player and applies burn, both from the sum of enemy expertise and
 * arcana. TicPlayerBleed lowers the player's current health directly by the last computed
 * secondaryValue. It depends on MonsterTotal having run first.
 */
using UnityEngine;

public class Firebreath : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Burn</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("burn", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Both values share the same sum. Example out of game: expertise 1 and arcana 2 give
        // damage 3*6*0.6 = 10.8, rounded to 11, and burn 3*5*0.6 = 9.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyArcana) * 6 * bossScale);
        secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyArcana) * 5 * bossScale);
        return totalValue;
    }

    public void TicPlayerBleed()
    {
        PlayerManager.instance.playerStats.currentHealth -= secondaryValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
