/*
 * Enemy card that grants armor and then stays on as a lasting enemy status effect that counts
 * stacks. UseCard moves this object into the enemy status area instead of destroying it.
 * CheckTotal is then called from outside and counts cards with the Awaken keyword. When the count
 * reaches 3, CheckTotal puts masterStir first in the enemy draw list and removes itself.
 */
using UnityEngine;

public class AwakenTheMaster : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public CardScriptableObject masterStir;

    /// <summary>
    /// The stack count starts at 1 for the play that created the effect, so two more Awaken-keyword
    /// plays bring it to 3.
    /// </summary>
    private int turns = 1;    
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue + " defense;Add 1 stack of Awaken the Master; At 3 stacks place The Master Stirs on top of Lost Cultist deck";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "At 3 stacks place The Master Stirs on top of Lost Cultist deck";
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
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
        // With expertise 2 and arcana 3, defense is 2*3*2 + 17 = 29.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyArcana * 2 ) + 17;
        return totalValue;
    }

    public void CheckTotal()
    {
        if(FightManager.instance.playedCard.cardKeywords.Contains("Awaken"))
        {
            turns += 1;
        }
        // The count is tested with == after each increment, and the object is destroyed on
        // reaching 3, so the insert happens once per effect instance.
        if(turns == 3)
        {
            // Index 0 makes it the very next card drawn, ahead of everything already queued.
            GameManager.instance.currentEnemy.enemyDraw.Insert(0, masterStir);
            Destroy(this.gameObject);
        }

    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
