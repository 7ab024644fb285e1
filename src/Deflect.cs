/*
 * Applies deflect through EffectManager from expertise and power, then destroys its object. The
 * description appends the same total to the translated text.
 */
using UnityEngine;

public class Deflect : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Deflect", false, 1);
        string desc2 = desc + " " + totalValue.ToString();
        return desc2;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("deflect", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise plus power plus 2, so expertise 3 and power 2 give 7.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower + 2;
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
