/*
 * Enemy card that installs a lasting effect in the player status area. Afterwards, each time
 * EnemyAttackPlayed sees an attack card, the player gets poison equal to the enemy's expertise
 * plus 4. That amount is fixed when UseCard runs and is kept in totalValue.
 */
using UnityEngine;

public class BlightedLands : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Player gains <b>Poison</b> " + totalValue.ToString() + " each attack dragon performs";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player gains poison every time Green Dragon attacks";

        // The round counter is hidden and rounds is never set here, so the effect lasts until
        // RemoveEffect destroys the object.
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
        // With enemyExpertise 3, each attack gives 3 + 4 = 7 poison.
        totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise + 4);
        return totalValue;
    }

    public void EnemyAttackPlayed()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("poison", false, totalValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
