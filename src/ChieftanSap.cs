/*
 * An enemy card that damages the player and lowers the player's max energy by one. After use it
 * becomes a one-round status box in the player's effect area instead of being destroyed. The
 * change lasts until RemoveEffect adds the energy back and destroys the box, and the applied flag
 * makes sure the energy is restored only once.
 */
using UnityEngine;

public class ChieftanSap : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\nPlayer loses 1 energy next turn";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        thisCard = FightManager.instance.playedCard;
        PlayerManager.instance.playerStats.maxEnergy -= 1;
        applied = true;

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 1 energy next turn";
        // A single round is shown on the box, matching the "next turn" wording.
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        // Example: enemyPower 5 gives 50 + 4 * 5 = 70 damage.
        totalValue = 50 + 4 * GameManager.instance.currentEnemy.enemyPower;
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
            PlayerManager.instance.playerStats.maxEnergy += 1;
        }
        Destroy(gameObject);
    }
}
