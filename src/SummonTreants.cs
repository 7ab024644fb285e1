/*
 * Card that stays as an always-active player status box and deals arcana-based damage each time
 * AttackEnemy is called, until RemoveEffect destroys it.
 */
using UnityEngine;

public class SummonTreants : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage at the start of every enemy turn;\n";
        string xPart2 = "<b>Consumed</b>";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        
        GetTotal();
        // Stores the played card asset on this object, as the other persistent cards do.
        thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + totalValue.ToString() + " damage at the start of every enemy turn";
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);

        this.gameObject.GetComponent<EffectBox>().AlwaysActive();

    }

    public int GetTotal()
    {
        // Example: arcana 3 gives 24 damage per trigger; arcana 0 gives 0, and AttackEnemy still
        // calls EnemyDamage with it.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 8;

        return totalValue;

    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void AttackEnemy()
    {
        // Uses the value stored at use time, so stat changes after the card is played do not
        // affect it.
        Damager.EnemyDamage(totalValue);
        this.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
