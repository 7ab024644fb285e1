/*
 * Installs a lasting player status effect that burns and damages the enemy each time AttackEnemy
 * is called. UseCard computes the damage and burn from the current stats and parks the object in
 * the player status effect area with its round counter hidden. AttackEnemy reuses those stored
 * values without recomputing them, so later stat changes do not alter an active effect.
 */
using UnityEngine;

public class MoltenMissileCard : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + totalValue + " damage and <b>burn</b> " + secondValue + " at the start of every enemy turn;\n<b>Consumed</b>";

        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + totalValue + " damage and <b>burn</b> " + secondValue + " at the start of every enemy turn";
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        // Expertise plus 10, times 5: expertise 2 gives 60 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise+10) * 5;
        // Arcana plus 12: arcana 3 gives burn 15.
        secondValue = PlayerManager.instance.playerStats.playerArcana + 12;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void AttackEnemy()
    {
        // Burn is applied before the damage on every call, and the EffectBox animation plays after
        // both.
        EffectManager.instance.SetEffect("burn", true, secondValue);
        Damager.EnemyDamage(totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
