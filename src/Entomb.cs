/*
 * An enemy card that damages the player, takes one max energy, and leaves a status box in the
 * player's area that counts attacks. Each attack card played lowers both the Attacks counter and
 * the box's displayed rounds. When the counter reaches zero, RemoveEffect gives the energy back
 * and destroys the box. PlayerTurnStart resets the count to 3, so all three attacks have to come
 * within a single player turn.
 */
using UnityEngine;

public class Entomb : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    /// <summary>
    /// The number of attacks still needed this turn; it is kept equal to the rounds shown on the
    /// box.
    /// </summary>
    int Attacks = 3;
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\nPlayer loses 1 energy; Gain energy back by playing 3 attacks in 1 turn";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        PlayerManager.instance.playerStats.maxEnergy--;
        applied = true;
        Damager.PlayerDamage(totalValue);
        thisCard = FightManager.instance.playedCard;

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain energy back by playing 3 attacks in 1 turn";
        gameObject.GetComponent<EffectBox>().rounds = 3;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 2 gives 3 * 2 + 40 = 46 damage, stored in totalValue.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower +40;
        return 0;
    }

    public void Attacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // The counter and the displayed rounds are lowered together so the box always shows
            // how many attacks remain.
            Attacks--;
            gameObject.GetComponent<EffectBox>().rounds--;
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // Exactly zero ends the effect. Because of the reset at turn start, the counter runs
            // 3, 2, 1, 0 within one turn.
            if (Attacks == 0)
            {
                RemoveEffect();
            }
        }
    }

    public void PlayerTurnStart()
    {
        // Restarting at 3 throws away any progress from the previous turn.
        gameObject.GetComponent<EffectBox>().rounds = 3;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        Attacks = 3;
    }

    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy++;
        }
        Destroy(gameObject);
    }
}
