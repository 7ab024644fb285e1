/*
 * Enemy card that drains the player over several turns. On use it deals arcana-scaled damage and
 * heals the enemy by the same amount, then stays as a status box in the enemy effect area.
 * StartOfEnemyTurn repeats the damage and heal, counts down turns and removes the box at zero. The
 * count comes from the enemy's expertise at use time, and totalValue is kept from UseCard, so
 * every later tick reuses that first value.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DarkRitual : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;
    int turns;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string temp = "Deal " + totalValue.ToString() + " damage and <b>heal</b> " + totalValue.ToString() + " health for " + secondaryValue.ToString() + " turns";


        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
       
        Damager.PlayerDamage(totalValue);
        // The immediate heal uses the damage value, matching the per-turn heal.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        // turns is the live counter that StartOfEnemyTurn decrements; secondaryValue keeps the
        // starting count shown on the box.
        turns = secondaryValue;


        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text ="<b>Deal</b> " + totalValue.ToString() + " damage and <b>Heal</b> " + totalValue.ToString() +  " health at the start of turn";

        gameObject.GetComponent<EffectBox>().rounds = secondaryValue;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Arcana 3 at 0.6: (12+2)*0.6 = 8.4, so 8 per hit; expertise 3 gives three ticks.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 4)+2) * bossMaths);
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    public void StartOfEnemyTurn()
    {
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();

        Damager.PlayerDamage(totalValue);
        GameManager.instance.currentEnemy.enemyHealth += totalValue;

        turns--;
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        // A starting count of 0 goes to -1 on the first tick, and the <= test removes the box then
        // too.
        if (turns <= 0)
        {
            RemoveEffect();
        }
    }

}
