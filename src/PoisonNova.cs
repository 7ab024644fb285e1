/*
 * Enemy card with two modes chosen by whether the player is poisoned: a poisoned player takes
 * damage of three times their poison and has it cleared, otherwise the player is poisoned by
 * arcana times five. GetCardDescription and UseCard test the same condition, so the text shown
 * matches the branch taken.
 */
using UnityEngine;

public class PoisonNova : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public GameEvent update;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description;

        if(PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            description = "Deal " + totalValue.ToString() + " damage;\nRemove all poison from player";
        }
        else
        {
            description = "<b>Poison</b> " + secondaryValue.ToString();
        }

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        if (PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            // totalValue was computed from the poison before it is zeroed below, so 6 poison gives
            // 18 damage.
            Damager.PlayerDamage(totalValue);
            PlayerManager.instance.playerStats.poisonAmount = 0;
            update.Raise();
        }
        else
        {
            // Unpoisoned case: arcana 2 applies poison 10.
            EffectManager.instance.SetEffect("poison", false, secondaryValue);
        }
        
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = PlayerManager.instance.playerStats.poisonAmount * 3;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana * 5;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
