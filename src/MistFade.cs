/*
 * Enemy card that gives armor now and the same armor again at the start of the next enemy turn.
 * UseCard applies the first grant and parks this object in the enemy status area with a one-round
 * counter. EnemyTurnStart then applies the second grant and destroys the object.
 */
using UnityEngine;

public class MistFade : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue + " defense;\nGain " + totalValue + " defense next turn";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        // The object is kept alive under the enemy status area so EnemyTurnStart can still be
        // called on it.
        this.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Gain</b> " + totalValue + " defense next turn";
        //rounds indicates how many turns the effect remains, not including the first turn it's placed.
        this.gameObject.GetComponent<EffectBox>().rounds = 1;
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().AlwaysActive();

    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives 10*3 + 31 = 61 defense on each grant.
        totalValue = (10 * GameManager.instance.currentEnemy.enemyArcana) + 31;
        return totalValue;
    }

    public void EnemyTurnStart()
    {      
        // Uses the totalValue saved at play time without recomputing, so stat changes since then
        // do not alter the second grant.
        Damager.EnemyArmor(totalValue);
        RemoveEffect();
    }


    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
