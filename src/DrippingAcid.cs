/*
 * An enemy card that deals arcana-scaled damage to the player and then stays on as a lasting
 * status box in the enemy's effect area. While the box exists, EnemyAttackPlayed adds poison 6 to
 * the player each time the played card is an attack. The round counter is hidden because the
 * effect has no set length; only RemoveEffect ends it.
 */
using UnityEngine;

public class DrippingAcid : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\nPlayer gains <b>Poison</b> 6 each attack enemy performs";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;
        Damager.PlayerDamage(totalValue);

        gameObject.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player gains <b>Poison</b> 6 each attack enemy performs";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyArcana 2 gives 2 * 4 + 32 = 40 damage.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 4+32;
        return totalValue;
    }

    public void EnemyAttackPlayed()
    {
        // This reads whatever card FightManager currently holds as played; cards that are not
        // attacks trigger nothing.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("poison", false, 6);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
