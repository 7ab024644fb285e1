/*
 * Card that grants a "critical" effect of power plus 12. The value is recomputed for the
 * description and on use. UseCard registers it with EffectManager, stores FightManager's played
 * card in thisCard and destroys the object.
 */
using UnityEngine;

public class RighteousMight : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string expose = LocalMan.instance.ToTranslate("Critical", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string description = expose + " " + totalValue.ToString() + ";\n" + consume; 
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("critical",true, totalValue);
        // The played card is recorded after the effect is set and just before the object is
        // removed.
        thisCard = FightManager.instance.playedCard;
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Power 4 gives 4+12 = 16.
        totalValue = PlayerManager.instance.playerStats.playerPower + 12; 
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
