/*
 * Enemy card that deals damage scaled by power and arcana. It also lowers the player's maximum
 * energy by one while its one-round effect sits in the player status area, and RemoveEffect gives
 * that point back.
 */
using UnityEngine;

public class MoltenMissle : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\nPlayer loses 1 energy next turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        thisCard = FightManager.instance.playedCard;

        // This lowers the energy cap, not current energy.
        PlayerManager.instance.playerStats.maxEnergy--;
        applied = true;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 1 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        // With enemyPower 2 and enemyArcana 1, damage is 3 × (35 + 2 + 1) = 114.
        totalValue = 3 * (35 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana);
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveAttack()
    {
        
    }

    public void RemoveEffect()
    {
        // A call made before UseCard, when applied is still false, only destroys the object.
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy++;
        }
        Destroy(gameObject);
    }
}
