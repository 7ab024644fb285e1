/*
 * Enemy card that heals the enemy once and then stays on as a lasting per-turn heal. UseCard adds
 * secondaryValue to enemy health, removes the played card from the enemy deck, and re-parents this
 * object into the enemy status effect area as an always-active effect box. GainHealth is the
 * per-turn step: it re-runs MonsterTotal and adds the value it returns.
 */
using System.Collections.Generic;
using UnityEngine;

public class DarkRegeneration : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;
    private int secondaryValue;
    public string GetCardDescription(bool player)
    {
        //Get Values
        MonsterTotal();
        

        //Format Description
        string description = "<b>Heal</b> " + secondaryValue.ToString() + " health;\n<b>Heal</b> " + totalValue.ToString() + " health per turn;\n<b>Consumed</b>";

        return description;
    }
    public void UseCard(bool player)
    {
        //Get Values
        MonsterTotal();

        //Do Stuff

        GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.enemyHealth + secondaryValue;

        //Remove The Card From Deck as Consumed
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
        //Set the "consumed" card.
        thisCard = FightManager.instance.playedCard;
        //Set Effect Area & Add Effect Box
        this.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        //Set Effect Box to Look Correct
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Heal</b> " + totalValue.ToString() + " health per turn";
        // The round counter is hidden because the box is set to AlwaysActive. UseCard never
        // destroys this object, so it stays until DestroyTouch or RemoveEffect is called.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().UpdateEffect();

    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Example: arcana 4 and bossLevel 1.5 give 30 health per turn and a 72 initial heal.
            // Without a FightManager they are 20 and 48.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 5 ) * FightManager.instance.bossLevel);

            secondaryValue = Mathf.RoundToInt((12 * GameManager.instance.currentEnemy.enemyArcana) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 5));

            secondaryValue = Mathf.RoundToInt((12 * GameManager.instance.currentEnemy.enemyArcana));
        }
        // Returns the per-turn amount, which GainHealth adds directly.
        return totalValue;
    }
    /// <summary>
    /// Recomputes MonsterTotal on each call, so the per-turn heal follows the enemy's current
    /// arcana and boss level.
    /// </summary>
    public void GainHealth()
    {
        //Do Stuff
        GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.enemyHealth + MonsterTotal();
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }
    public void DestroyTouch()
    {
        Destroy(this.gameObject);
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
