/*
 * An enemy card that damages the player, gives the enemy armor, and lowers the player's max energy
 * by two. After use the object is moved into the player's status area as a one-round effect box
 * instead of being destroyed. RemoveEffect later gives the two energy back, and the applied flag
 * makes sure that restore happens at most once.
 */
using UnityEngine;

public class Earthsaker : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\nGain " + secondaryValue.ToString() + " defense;\nPlayer loses 2 energy next turn";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondaryValue);

        thisCard = FightManager.instance.playedCard;
        // The loss is applied to maxEnergy, which the description presents as losing energy next
        // turn.
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        applied = true;

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 2 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        // Both amounts scale only with enemy power: power 4 gives 12 damage and 20 defense, and
        // power 0 gives nothing of either.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower;
        secondaryValue = 5 * GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy += 2;
        }
        Destroy(gameObject);
    }
}
