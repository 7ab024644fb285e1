/*
 * Card that deals arcana-based damage and then stays as a player status box that lowers max energy
 * by one. EndOfPlayerTurn counts the turns field down and calls RemoveEffect, which restores the
 * energy through the applied flag before destroying the object.
 */
using UnityEngine;

public class SpiritGun : MonoBehaviour, IplayableCard
{
    int totalValue;
    int turns;
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage;\n";
        string xPart2 = "Lose 1 energy next turn";

        string final = xPart1 + xPart2;
        return final;

    }

    public void UseCard(bool player)
    {
        // Starts at 2, so the second EndOfPlayerTurn call after use removes the effect.
        turns = 2;

        //apply effect of card
        GetTotal();

        Damager.EnemyDamage(totalValue);
        thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Lose 1 energy for 1 turn";
        this.gameObject.GetComponent<EffectBox>().rounds = 1;
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        // Paired with the increment in RemoveEffect; the applied flag marks that this decrement is
        // outstanding.
        PlayerManager.instance.playerStats.maxEnergy = PlayerManager.instance.playerStats.maxEnergy - 1;
        applied = true;
    }

    public int GetTotal()
    {
        // Example: arcana 2 gives (2+10)*10 = 120 damage.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + 10) * 10;

        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EndOfPlayerTurn()
    {
        turns--;
        if (turns <= 0)
        {
            RemoveEffect();
        }
       

    }

    public void RemoveEffect()
    {
        // If RemoveEffect runs without UseCard having run first, max energy is left as it was.
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy = PlayerManager.instance.playerStats.maxEnergy + 1;
        }
        Destroy(this.gameObject);
    }
}
