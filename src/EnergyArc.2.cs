/*
 * Enemy attack card that also lowers the player's maximum energy while it lives on as a player
 * status effect. UseCard deals damage, cuts maxEnergy by 2, marks the change as applied, and moves
 * this object under the player status area with a one-round counter. RemoveEffect gives the 2
 * energy back and destroys the object.
 */
using UnityEngine;

public class EnergyArc : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\nPlayer loses 2 energy next turn";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // This changes the maximum itself, so it stays lowered until RemoveEffect runs.
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        applied = true;
        thisCard = FightManager.instance.playedCard;
        // The object is reparented rather than destroyed, so it lives on as the status effect
        // whose RemoveEffect restores the energy.
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 2 energy next turn";
        //rounds indicates how many turns the effect remains, not including the first turn it's placed.
        this.gameObject.GetComponent<EffectBox>().rounds = 1;
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // With power 3 and arcana 2, damage is 4*(3+2+32) = 148.
        totalValue = 4 * (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + 32);
        return totalValue;
    }

    public void RemoveEffect()
    {
        // The applied flag means a second call does not raise maxEnergy again. If UseCard never
        // ran, nothing is restored.
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy += 2;
        }
        Destroy(this.gameObject);
    }

}
