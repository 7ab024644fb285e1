/*
 * An enemy card that damages the player and lowers the player's max energy by 1. It then stays as
 * a status box in the player status area. RemoveEffect restores the energy only if UseCard applied
 * the change, then destroys the box.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sap : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "Player loses 1 energy next turn";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // This changes the shared stats in place. The matching increment in RemoveEffect relies on
        // both changes being exactly 1.
        PlayerManager.instance.playerStats.maxEnergy--;
        applied = true;
        thisCard = FightManager.instance.playedCard;
        
        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 1 energy next turn";

        // The round count is set to 1 before UpdateEffect, so the refresh picks it up.
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();

        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        // With enemyPower 2: 31 + 10 = 41 damage.
        totalValue = 31 + 5 * GameManager.instance.currentEnemy.enemyPower;

        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        // This also covers a call made before UseCard, in which case maxEnergy is left untouched.
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy++;
        }
        Destroy(gameObject);
    }

}
