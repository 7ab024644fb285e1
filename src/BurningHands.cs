/*
 * Applies burn through EffectManager based on arcana, then destroys its object. The description is
 * the translated burn word followed by that same total.
 */
using UnityEngine;

public class BurningHands : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    public CardScriptableObject thisCard { get; set; }
    
    int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Burn");
        string endDesc = desc + " " + totalValue;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("burn", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana plus 20, so arcana 5 gives burn 25.
        totalValue = PlayerManager.instance.playerStats.playerArcana + 20;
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
