/*
 * Stays in play after use as an effect that grants armor whenever a frost card is played. UseCard
 * computes the amount, moves this object into the player's status-effect area and updates its
 * EffectBox. Cardplayed then checks each played card and adds the stored armor. The amount is
 * fixed when UseCard runs, so later arcana changes do not affect it.
 */
using UnityEngine;

public class FrostAdept : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Armor granted per frost card; it is set by GetTotal during UseCard and reused by Cardplayed.
    /// </summary>
    public int totalValue;

    public FrostAdept()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " defense whenever frost is played;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        base.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        base.gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain " + totalValue + " defense whenever frost is played";
        base.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(value: false);
        base.gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Arcana 5 gives (5 + 35) × 2 = 80.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + 35) * 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void Cardplayed()
    {
        // The match is on the played card's cardEffects list containing CardEffectTypes.frost, not
        // on its name.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.frost))
        {
            base.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.PlayerArmor(totalValue);
        }
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
