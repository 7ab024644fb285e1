/*
 * Enemy card that deals damage scaled from the current enemy's power and applies bleed scaled from
 * its expertise, then destroys its own object. MonsterTotal refreshes both cached fields, and both
 * the description and the use path call it first, so the shown text and the applied values come
 * from the same stats.
 */
using UnityEngine;

public class BloodHarvest : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue, secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Bleed</b> " + secondaryValue.ToString();
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Damage goes through Damager and the bleed through EffectManager; both use the values
        // just refreshed by MonsterTotal.
        EffectManager.instance.SetEffect("bleed", false, secondaryValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // With power 3, expertise 2 and bossLevel 2, damage is 3*8*2 = 48 and bleed is 2*5*2 =
            // 20.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 8) * FightManager.instance.bossLevel);
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 5) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 8));
            secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 5));
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
