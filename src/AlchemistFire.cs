/*
 * Potion card that applies a burn effect scaled by the player's expertise, then destroys its own
 * object. The description and the effect both recompute the amount first, so the shown number
 * matches the current stat.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AlchemistFire : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string temp1 = LocalMan.instance.ToTranslate("Burn", false, 25);
        string temp2 = temp1 + " " + totalValue.ToString() + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("burn", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Three burn per expertise point plus a base of 20; for example, expertise 4 gives 3*4 +
        // 20 = 32.
        totalValue = (3 * PlayerManager.instance.playerStats.playerExpertise) +20;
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
