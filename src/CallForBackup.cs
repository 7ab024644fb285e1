/*
 * An enemy card that gives the enemy armor on play and then stays in the enemy status effect area
 * as a lasting flank effect, adding extra damage to the player whenever CheckAttack sees an attack
 * card being played. MonsterTotal recomputes both numbers from the current enemy's stats, and both
 * the description and the use call it first so the text matches the effect.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class CallForBackup : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondaryValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Flank player;\nGain " + secondaryValue.ToString() + " defense";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + totalValue.ToString() + " damage when attacking";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {

        return 0;
    }

    /// <summary>
    /// Outside a game the fixed 0.6 is used instead of the fight's boss level. Example with bossMod
    /// 0.6, enemyPower 5 and enemyExpertise 2: totalValue is round(15 × 0.6) = 9 and secondaryValue
    /// is round(2 × 15 × 0.6) = 18.
    /// </summary>
    public int MonsterTotal()
    {
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + 10) * bossMod);
        this.secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * 15 * bossMod);
        return totalValue;
    }

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerDamage(totalValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
