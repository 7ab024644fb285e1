/*
 * Defensive card that grants the player armor through Damager.PlayerArmor. The amount is
 * recomputed from expertise whenever the description is built or the card is used, and then the
 * object is destroyed.
 */
using UnityEngine;

public class FortuneSmiles : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description = "";
        description = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 4 gives 10+4*2 = 18 armor.
        totalValue = 10 + (PlayerManager.instance.playerStats.playerExpertise * 2);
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
