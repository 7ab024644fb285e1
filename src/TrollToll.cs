/*
 * Card that lets the player spend 600 gold to leave the fight without a reward; with less gold it
 * only destroys itself.
 */
using UnityEngine;

public class TrollToll : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        string description = "Pay 600 gold to run away from fight ";
        return description;
    }

    public void UseCard(bool player)
    {
        // Gold is taken only when at least 600 is held; exactly 600 leaves 0.
        if(PlayerManager.instance.playerStats.playerGold >= 600)
        {
            PlayerManager.instance.playerStats.playerGold -= 600;
            FightManager.instance.StopAllCo();
            // NoReward runs on this object, which the fight's clearing destroys with the card
            // effect area.
            StartCoroutine(FightManager.instance.NoReward());
        }
        else
        {
            RemoveEffect();
        }
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
