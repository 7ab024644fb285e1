/*
 * Enemy card that deals damage from the enemy's power and then stays alive as an effect box in the
 * enemy status area. When PlayedAttack is invoked after a later attack card, it sets the player's
 * armor to zero and destroys the box.
 */
using UnityEngine;

public class PiercingStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" + "Next attack played destroys shields";
        return description;
    }
    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        // This needs an active fight, because FightManager.instance is used here without the null
        // check that MonsterTotal makes.
        thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Next attack played destroys shield";
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayedAttack()
    {
        // Excluding cards named exactly "Piercing Strike" keeps a further copy of this card from
        // consuming the pending effect.
        if (FightManager.instance.playedCard.isAttack && FightManager.instance.playedCard.cardName != "Piercing Strike")
        {
            PlayerManager.instance.playerStats.playerArmor = 0;
            RemoveEffect();
        }

    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 11 + 20) * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 11 + 20));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
