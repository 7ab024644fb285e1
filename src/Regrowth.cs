/*
 * Enemy card that removes itself from the enemy's deck when played and stays as a status box with
 * no round counter. Each call to HealEnemy then heals the enemy by the amount MonsterTotal stored
 * at play time.
 */
using System.Collections.Generic;
using UnityEngine;

public class Regrowth : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health every turn;" +
            "\n<b>Consumed</b>";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Removing the played card from enemyDeck is what makes it Consumed. List.Remove drops
        // only the first matching entry, so a deck holding two copies keeps one.
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
        thisCard = FightManager.instance.playedCard  ;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Heal</b> " + totalValue.ToString() + " health every turn";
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
        // enemyArcana 3 gives 15 health per HealEnemy call. The value stays fixed after play
        // unless MonsterTotal runs again.
        totalValue = GameManager.instance.currentEnemy.enemyArcana + 12;
        return totalValue;
    }

    public void HealEnemy()
    {
        // Adds directly to enemyHealth rather than going through Damager.EnemyHeal.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
