using UnityEngine;
using UnityEngine.UI;
using TMPro;


public class EnergyBank : MonoBehaviour, IplayableCard
{
    public int totalValue;
    int turn;
    // True while the banked energy is in max energy, so that it is taken back once.
    bool applied;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        totalValue = PlayerManager.instance.playerStats.currentEnergy;

        string description = "Lose " + totalValue.ToString() + " energy this turn;\nGain " + totalValue.ToString() + " energy next turn;\n<b>Consumed</b>";
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        turn = 1;
        totalValue = PlayerManager.instance.playerStats.currentEnergy;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Gain</b> " + totalValue.ToString() + " energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        // All current energy is banked and zeroed this turn.
        PlayerManager.instance.playerStats.currentEnergy = 0;
        thisCard = FightManager.instance.playedCard;
    }

    public void StartOfPlayerTurn()
    {
        // Raises max energy, rather than current energy, by the banked amount as the enemy's turn
        // ends, so the next turn's energy holds it.
        PlayerManager.instance.playerStats.maxEnergy += totalValue;
        applied = true;
    }

    /// <summary>
    /// With turn starting at 1, removal happens at the second turn end, and RemoveEffect takes the
    /// banked amount back off max energy.
    /// </summary>
    public void EndOfPlayerTurn()
    {
        if (turn <= 0)
        {
            RemoveEffect();
        }
        turn--;
    }

    public int GetTotal() /*Get Card total*/
    {
        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy -= totalValue;
        }
        Destroy(gameObject);
    }
}
