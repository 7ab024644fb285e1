/*
 * An enemy card that combines armor, an immediate hit and a lasting flank effect. UseCard gives
 * armor first, then damages the player, then moves this object into the enemy status effect area,
 * where it stays. After that, CheckAttack deals thirdValue extra damage whenever FightManager's
 * played card is an attack. All three numbers come from MonsterTotal and keep the values from its
 * last call.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;


public class Rally : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    private GameObject box;
    private int totalValue = 0;
    private int secondaryValue = 0;
    private int thirdValue = 0;


    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\nGain " + secondaryValue.ToString() + " defense;\nFlank player";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondaryValue);
        Damager.PlayerDamage(totalValue);
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + thirdValue.ToString() + " damage when attacking";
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
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        // Example: power 5, expertise 2 and bossMod 0.6 give damage round(40 × 0.6) = 24, armor
        // round(30 × 0.6) = 18 and flank round(15 × 0.6) = 9. A zero in either power or expertise
        // makes the first two values zero.
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise * 4) * bossMod);
        this.secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise * 3) * bossMod);
        this.thirdValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower + 10) * bossMod));
        return totalValue;
    }

    public void CheckAttack()
    {
        // Reads the card currently recorded on FightManager, and a non-attack card adds no damage.
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerDamage(thirdValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
