/*
 * Card that applies an "expose" effect scaled by power. The description is the translated label,
 * the freshly computed total and the consumed note. UseCard passes that same total to
 * EffectManager before destroying itself through RemoveEffect.
 */
using UnityEngine;

public class Gash : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string expose = LocalMan.instance.ToTranslate("Expose", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string description = expose + " " + totalValue.ToString() + ";\n" + consume; 
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("expose",true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Power 5 gives 5+2 = 7.
        totalValue = PlayerManager.instance.playerStats.playerPower + 2;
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
