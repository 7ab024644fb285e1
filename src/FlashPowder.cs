/*
 * Enemy card that gives the enemy armor and evasion 8, and cuts the player's max energy by one.
 * Its object is not destroyed on use. It moves into the player's status effect area as a
 * one-round, always-active EffectBox, and RemoveEffect gives the energy back before destroying it.
 */
using UnityEngine;

 public class FlashPowder: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// flash powder for highwayman
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal(); 

        string returnMe = "Gain " + totalValue.ToString() + " defense;\n" + "<b>Evasion</b> 8; Player loses 1 energy next turn";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("evasion", false, 8);
        PlayerManager.instance.playerStats.maxEnergy -= 1;
        applied = true;

        // The played card asset is stored on this object, which from here on serves as a status
        // effect rather than a card.
        thisCard = FightManager.instance.playedCard;

        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text="<b>Loses</b> 1 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: expertise 4 gives 2 × 4 + 30 = 38 defense.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 30;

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
