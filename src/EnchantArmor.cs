/*
 * Player defense card that grants armor through Damager from power and arcana, then destroys its
 * object. The description shows the same figure GetTotal computes.
 */
using UnityEngine;

public class EnchantArmor : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string endDesc = desc;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Three times the sum of power, arcana and 10, so power 2 and arcana 3 give 45.
        totalValue = 3 * (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 10);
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
