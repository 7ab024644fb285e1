/*
 * Gives the player armor through Damager.PlayerArmor that scales with expertise, recomputed before
 * each description and play, then destroys the card object.
 */
using UnityEngine;

public class PlayerCower : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Gain " + totalValue + " defense";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Base 10 plus 2 per expertise point, so expertise 4 gives 18 defense.
        totalValue = 10 + (2 * PlayerManager.instance.playerStats.playerExpertise);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
