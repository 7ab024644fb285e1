/*
 * Card that gives gold rather than damage. Expertise × 10 + 20 is added both to the player's
 * current gold and to the progress total of gold earned.
 */
using UnityEngine;

public class Pickpocket : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total gold <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string pickpocketTxt = LocalMan.instance.ToTranslate("PickpocketDesc", true, totalValue);
        string result = pickpocketTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        PlayerManager.instance.playerStats.playerGold += totalValue;
        // Both fields receive the same amount, so they rise in step for this card.
        PlayerManager.instance.PlayerProgress.goldEarned += totalValue;
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        // Expertise 3 gives 30 + 20 = 50 gold; expertise 0 still gives 20.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * 10) + (10 + 10);
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
