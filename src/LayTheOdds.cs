/*
 * Card that grants a "critical" effect sized by power plus expertise. UseCard computes the value,
 * registers it with EffectManager, copies FightManager's played card into thisCard and then
 * destroys the object.
 */
using UnityEngine;

public class LayTheOdds : MonoBehaviour, IplayableCard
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
        // thisCard is overwritten with the card FightManager records as played, after the effect
        // is already registered and just before the object is destroyed.
        thisCard = FightManager.instance.playedCard;
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Power 3 and expertise 2 give 3+2+5 = 10.
        totalValue = PlayerManager.instance.playerStats.playerPower + (PlayerManager.instance.playerStats.playerExpertise) + 5;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy (gameObject);
    }
}
