/*
 * An enemy card that gives the enemy armor based on its expertise and lowers the player's max
 * energy by two for three player turns. The object becomes a status box in the enemy's effect
 * area. Each PlayerTurnEnd counts down Attacks and the displayed rounds together. At zero,
 * RemoveEffect gives back the two energy once, guarded by applied, and destroys the box.
 */
using UnityEngine;

public class SlowTime : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Turns remaining, counted down once at each player turn end.
    /// </summary>
    int Attacks = 3;
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Gain " + totalValue.ToString() + " defense;\nPlayer loses 2 energy for 3 turns";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        applied = true;

        thisCard = FightManager.instance.playedCard;

        gameObject.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "-2 energy for listed turns";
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
        // Example: enemyExpertise 1 gives 3 defense.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + 2;
        return 0;
    }

    public void PlayerTurnEnd()
    {
        Attacks--;
        gameObject.GetComponent<EffectBox>().rounds--;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        // After three turn ends the counter reaches zero and the energy is restored.
        if (Attacks == 0)
        {
            RemoveEffect();
        }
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
