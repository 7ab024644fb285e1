/*
 * A card that becomes a lasting player status effect. It moves under the player status area, shows
 * its damage on the effect box, and whenever CheckCardPlayed sees an attack card it deals
 * expertise-based damage through Damager.
 */
using UnityEngine;

public class Riposte : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "If attacked deal " + totalValue + " damage for the rest of fight;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        // The amount is written into the text when the card is used. CheckCardPlayed reuses the
        // stored totalValue and does not recompute it.
        gameObject.GetComponent<EffectBox>().effectDescription.text = "If attacked deal " + totalValue + " damage";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Expertise 5 gives 20 damage per triggering attack.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 15;
        return totalValue;
    }

    public void CheckCardPlayed()
    {
        // Non-attack cards do nothing. The effect is not removed here, so it can trigger again on
        // later attacks.
        if (FightManager.instance.playedCard.isAttack)
        {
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
