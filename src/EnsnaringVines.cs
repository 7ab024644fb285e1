/*
 * Enemy card that damages the player, cuts the player's max energy by 2, and then stays as a
 * one-round box in the player status area. UseCard applies the cut and sets applied; RemoveEffect
 * restores the 2 before destroying the object.
 */
using UnityEngine;

public class EnsnaringVines : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    int totalValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
        "\nPlayer loses 2 energy next turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        thisCard = FightManager.instance.playedCard;
        // This cut is paired with the +2 in RemoveEffect. Changing one amount without the other
        // leaves the player's max energy permanently shifted.
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        applied = true;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Lose</b> 2 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int MonsterTotal()
    {
        // enemyPower 6 gives 30+6 = 36 damage.
        totalValue = 30 + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy += 2;
        }
        Destroy(gameObject);
    }
}
