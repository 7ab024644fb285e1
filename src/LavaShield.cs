/*
 * Enemy card that grants armor and leaves a retaliation effect in the enemy status area. UseCard
 * applies the armor and sets up the EffectBox with one round. Whenever the played card is an
 * attack, CheckAttack damages the player by secondaryValue and plays the effect animation. It
 * never destroys the effect, so it can fire more than once while the effect lasts.
 */
using UnityEngine;

public class LavaShield : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get ; set ; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\nDeal " + secondaryValue.ToString() + " damage if attacked";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        gameObject.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + secondaryValue.ToString() + " damage everytime player plays attack";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // secondaryValue is stored for CheckAttack, so retaliation uses the stats from the last
        // MonsterTotal call. Example out of game: power 0 and arcana 10 give armor 3*30*0.6 = 54
        // and retaliation 40*0.6 = 24.
        totalValue = Mathf.RoundToInt(3 * (30 + GameManager.instance.currentEnemy.enemyPower) * bossScale);
        secondaryValue = Mathf.RoundToInt((30 + GameManager.instance.currentEnemy.enemyArcana) * bossScale);
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            Damager.PlayerDamage(secondaryValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
