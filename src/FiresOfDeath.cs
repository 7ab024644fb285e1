/*
 * Enemy card that deals damage and applies burn, both from the enemy's arcana, then destroys its
 * own object.
 */
using UnityEngine;

public class FiresOfDeath : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue, secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Burn</b> " + secondaryValue.ToString();
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("burn", false, secondaryValue);

        RemoveEffect();
    }
    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            totalValue = Mathf.RoundToInt((6 * GameManager.instance.currentEnemy.enemyArcana + 20) * FightManager.instance.bossLevel);
            // In a fight the burn factor is 7 times bossLevel, while the branch below uses 10 with
            // no bossLevel; arcana 3 and bossLevel 2 give damage 76 and burn 42, versus 38 and 30
            // without a FightManager.
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 7 * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((6 * GameManager.instance.currentEnemy.enemyArcana + 20));
            secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 10);
        }
        // Returns only the damage; the burn is read from the field.
        return totalValue;

    }
    public int GetTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
