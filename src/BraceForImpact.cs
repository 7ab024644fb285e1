/*
 * Player defense card that grants armor through Damager based on power, then destroys its object.
 */
using UnityEngine;

public class BraceForImpact : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Gain_Defense" , true, totalValue);
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // 14 plus twice power, so power 3 gives 20. The description calls this first, so it shows
        // the same figure.
        totalValue = 14 + PlayerManager.instance.playerStats.playerPower * 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        return;
    }
}
