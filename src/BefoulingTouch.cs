/*
 * Places a three-turn effect on the player's side that removes one random potion per tick. UseCard
 * calls MonsterTotal to reset turns to 3 and then turns the card object into the effect box. Each
 * StartOfEnemyTurn call counts down, keeps the box's round counter in step and removes a potion if
 * any are left. On the call that reaches zero it calls Damager.PlayerDamage and destroys the
 * object.
 */
using System.Collections.Generic;
using UnityEngine;

public class BefoulingTouch : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int turns = 3;

    public string GetCardDescription(bool player)
    {
        string description = "For the next 3 turns destroy a random potion";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Destroy a random potion at the start of every player turn";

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
        return 0;
    }

    public void StartOfEnemyTurn()
    {
        // With turns at 3, the third call brings it to 0 and ends the effect.
        turns--;
        
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();

        // The count check matters because Random.Range(0, 0) returns 0, and indexing an empty list
        // would throw.
        if (PlayerManager.instance.playerStats.potionsAvailable.Count != 0)
        {
            // The int overload of Random.Range excludes its upper bound, so the index is always
            // valid.
            int random = Random.Range(0, PlayerManager.instance.playerStats.potionsAvailable.Count);

            PlayerManager.instance.playerStats.potionsAvailable.Remove(PlayerManager.instance.playerStats.potionsAvailable[random]);
        }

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
