/*
 * An enemy card that damages the player, lowers the player's maximum energy by one and then stays
 * in the player status effect area with one round on its box. RemoveEffect gives the energy point
 * back before destroying the object, and the applied flag makes sure that point is restored only
 * once.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class CrushingGrasp : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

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
        // The energy is taken before applied is set, and RemoveEffect reverses exactly this single
        // point.
        PlayerManager.instance.playerStats.maxEnergy -= 1;
        applied = true;
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player <b>loses</b> 1 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        // Example: enemyPower 5 and bossMod 0.6 give round(25 × 4 × 0.6) = 60 damage.
        this.totalValue = Mathf.RoundToInt((20 + GameManager.instance.currentEnemy.enemyPower) * 4 * bossMod);
        return totalValue;
    }
    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy += 1;
        }
        Destroy(gameObject);
    }
}
