/*
 * Enemy card that gives armor equal to the enemy's expertise and then stays on as an evasion
 * effect in the enemy status area, with no round counter. While it remains, each player attack
 * card has a chance to be cancelled: Attacked destroys the played card's object and clears
 * FightManager's reference to it.
 */
using UnityEngine;

public class TakeFlight : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Gain " + totalValue.ToString() + " defense;\nEvasive;\n<b>Consumed</b>";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Chance to dodge player attacks";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().PlayedEffect();

    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyExpertise;
        return 0;
    }

    public void Attacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // Random.Range with ints excludes the upper bound, so rng is 0 to 9 and the dodge
            // happens on 0 or 1, a 2 in 10 chance.
            int rng = Random.Range(0, 10);
            if (rng <= 1)
            {
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
