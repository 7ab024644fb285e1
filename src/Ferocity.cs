/*
 * Enemy card that heals the enemy at once, then stays as a status effect that heals again on the
 * enemy's next attack. UseCard moves this object into the enemy status area and hides its round
 * counter, so no rounds value is set. CheckEnemyAttack uses the played attack card's own
 * MonsterTotal as the heal, then destroys this effect.
 */
using UnityEngine;

public class Ferocity : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health;\nHeal damage dealt next enemy attack";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyHeal(totalValue);
        thisCard = FightManager.instance.playedCard;
        gameObject.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Heal damage dealt next enemy attack";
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
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Scales with the player's bleed and burn, not with enemy stats. Example out of game:
        // bleed 2 and burn 3 give 5*(2+3+5)*0.6 = 30.
        totalValue = Mathf.RoundToInt((5 * (PlayerManager.instance.playerStats.bleedAmount + PlayerManager.instance.playerStats.burnAmount + 5)) * bossScale);
        return totalValue;
    }

    public void CheckEnemyAttack()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            int healAmount = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();
            Damager.EnemyHeal(healAmount);
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
