/*
 * Enemy card that turns itself into a permanent status box in the player's effect area and drains
 * health equal to the enemy's arcana each time StartOfPlayerTurn runs. UseCard fixes the amount
 * once, and later turns reuse that stored value.
 */
using UnityEngine;

public class AggressiveHaunting : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Player loses " + totalValue.ToString() + " health at the start of every turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Records the played card on this object, which stays alive as the effect box instead of
        // being destroyed.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player <b>loses</b> " + totalValue.ToString() + " health at the start of every turn";
        // Hides the round counter; AlwaysActive follows, so no remaining-turn count is shown.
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
        totalValue = GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void StartOfPlayerTurn()
    {
        // Lowers currentHealth directly instead of calling Damager.PlayerDamage, using the
        // totalValue stored at UseCard; arcana 4 removes 4 health every player turn.
        PlayerManager.instance.playerStats.currentHealth -= totalValue;
        FightManager.instance.fightLog.Add("You suffers " + totalValue.ToString() + " damage");
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
