/*
 * Places a three-turn countdown in the enemy status area and hits the player for the stored amount
 * when the countdown ends. MonsterTotal resets turns to 3 and stores gameStatHexLost as the
 * damage, so the damage is fixed when the card is used. Each StartOfEnemyTurn call counts down,
 * refreshes the text and round counter and, at zero, deals the damage and destroys the object.
 */
using UnityEngine;

public class Meteor : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int turns = 3;

    public string GetCardDescription(bool player)
    {
        // MonsterTotal also resets turns, so calling this during a countdown restarts it at 3.
        MonsterTotal();

        string description = "In 3 turns deal " + totalValue.ToString() + " damage";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);

        // Example: with the stat at 30, the text reads "In 3 turns deal 30 damage".
        gameObject.GetComponent<EffectBox>().effectDescription.text = "In " + turns + " turns deal " + totalValue + " damage";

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
        turns = 3;
        totalValue = PlayerManager.instance.playerStats.gameStatHexLost;
        return totalValue;
    }

    public void StartOfEnemyTurn()
    {
        turns--;
        
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        gameObject.GetComponent<EffectBox>().effectDescription.text = "In " + turns + " turns deal " + totalValue + " damage";

        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();

        // The third call takes turns from 1 to 0 and fires the hit.
        if (turns <= 0)
        {
            Damager.PlayerDamage(totalValue);
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
