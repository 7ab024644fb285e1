/*
 * Enemy card that applies poison equal to the enemy's expertise and then stays in the enemy status
 * effect area with its round counter hidden. While it stays, EnemyPlayedCard adds the same poison
 * again each time the enemy's played card is an attack.
 */
using UnityEngine;

public class FetidMixture : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "<b>Poison</b> " + totalValue.ToString() +
                              ";\nAdd <b>poison</b> " + totalValue.ToString() + " every time Goblin Chieftan attacks";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("poison", false, totalValue);

        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text =
            "Add <b>poison</b> " + totalValue.ToString() + " every time Goblin Chieftan attacks";
        // The round counter is hidden, and unlike other timed cards no round count is set here.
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
        totalValue = GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    /// <summary>
    /// Reuses the totalValue stored when the card was used rather than recalculating it, so later
    /// changes to expertise do not alter the repeat poison.
    /// </summary>
    public void EnemyPlayedCard()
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
