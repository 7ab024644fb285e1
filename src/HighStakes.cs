/*
 * A card that stays in play as an enemy-side status box, rolling for damage at the start of each
 * enemy turn. UseCard does not destroy the object; it moves it under the enemy status area and
 * configures its EffectBox text and round counter. The damage amount is fixed when the card is
 * played and reused on every later roll.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class HighStakes : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Large chance to deal " + totalValue.ToString() + " damage at the start of every enemy turn;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        // Stores the played card asset so the lingering effect keeps a reference to its card data.
        thisCard = FightManager.instance.playedCard;
        GetTotal();
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Large chance to deal " + totalValue.ToString() + " damage at the start of every enemy turn";
        // The round counter is hidden because this effect has no turn limit in the shown code.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Expertise 2 gives 2*14 + 20 = 48.
        totalValue = PlayerManager.instance.playerStats.playerExpertise * 14 + 20;
        return totalValue;
    }

    public void StartOfEnemyTurn()
    {
        // Values 8 and 9 pass the check below, so damage fires on two of ten rolls.
        int trigger = Random.Range(0, 10);
        if (trigger > 7)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // Uses the totalValue stored at play time, so stat changes after playing do not alter
            // it.
            Damager.EnemyDamage(totalValue);
        }
    }
    
    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
