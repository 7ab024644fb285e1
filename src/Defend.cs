/*
 * Player defense card that grants a flat 30 armor through Damager. GetTotal returns 0 and does not
 * affect the amount, so the 30 in the description and the 30 in UseCard must be kept equal by
 * hand.
 */
using UnityEngine;

public class Defend : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Gain_Defense", true, 30);
        string endDesc = desc;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(30);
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
}
