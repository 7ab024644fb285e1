/*
 * Permanently raises power by one and destroys the card object. The power modifier, the current
 * power and the initial power on the "newPlayer" PlayerCard are each incremented so that they stay
 * in step.
 */
using UnityEngine;

public class PotionOfPower : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("PotionOfPowerDesc" , false , 0);
        string second  = LocalMan.instance.ToTranslate("Destroyed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second+ ";\n" +third;

        return desc;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerPowerModifier++;
        PlayerManager.instance.playerStats.playerPower++;
        // This depends on an active object named "newPlayer" with a PlayerCard; otherwise the
        // access throws and the card is not destroyed.
        GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower++;
        Destroy(gameObject);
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
        Destroy(gameObject);
    }

    #endregion
}
