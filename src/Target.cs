/*
 * Marks the enemy with a lasting status effect that adds extra damage whenever an attack card is
 * played. UseCard computes the bonus from expertise and parks the object in the enemy status
 * effect area with its round counter hidden. Attacked reuses that stored bonus without recomputing
 * it. Nothing in this class removes the effect once it is placed.
 */
using UnityEngine;

public class Target : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal an extra " + totalValue + " damage when attacking;\n<b>Consumed</b>";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal(); 
        
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Take</b> an extra " + totalValue + " damage when attacked";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Expertise doubled plus 8, so expertise 3 gives 14 extra damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * 2) + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void Attacked()
    {
        // Only attack cards trigger the bonus; other card plays leave the enemy untouched.
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(totalValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
