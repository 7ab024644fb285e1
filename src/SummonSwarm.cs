/*
 * Enemy card that heals the enemy once and then stays as a permanent box in the player's status
 * area, damaging the player each time StartOfPlayerTurn runs. UseCard fixes the amount, and later
 * turns reuse it.
 */
using UnityEngine;

public class SummonSwarm : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Suffer " + totalValue.ToString() + " damage at the start of every turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;
        // The same arcana+10 value serves as this one-time heal and as the recurring damage;
        // arcana 5 heals 15 now and deals 15 each later player turn.
        Damager.EnemyHeal(totalValue);
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Suffer</b> " + totalValue.ToString() + " damage at the start of every turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyArcana + 10;
        return totalValue;
    }

    public void StartOfPlayerTurn()
    {
        Damager.PlayerDamage(totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
