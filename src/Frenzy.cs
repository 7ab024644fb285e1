/*
 * Implements a card that becomes a lasting status effect. After play, the object moves to the
 * player's status area, and whenever CheckPlayerCard runs for a played attack card it grants armor
 * equal to power plus 4. The amount is fixed at play time because CheckPlayerCard reads the cached
 * totalValue without recomputing it.
 */
using UnityEngine;

public class Frenzy : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("FrenzyDesc", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain " + totalValue.ToString() + " defense each time player attacks";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        // Stores the played card's data on this object so the ongoing effect still refers to its
        // card after leaving the hand.
        thisCard = FightManager.instance.playedCard;
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower + 4;
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckPlayerCard()
    {
        // Only cards flagged as attacks trigger the armor gain.
        if(FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerArmor(totalValue);
        }
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
