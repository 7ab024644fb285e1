/*
 * Potion that, once played, stays in the player's status effect area as a permanent box describing
 * shock immunity. Removepoison, which this class does not call itself, sets the player's shock to
 * zero and raises updateEffect so listeners can refresh.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ShockbanePotion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public GameEvent updateEffect;
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("ShockbaneDesc", false, 25);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        // Reparenting under the status effect area keeps the object as a visible ongoing effect
        // instead of destroying it right after use.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Immune to shock";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void Removepoison()
    {
        PlayerManager.instance.playerStats.shockAmount = 0;
        updateEffect.Raise();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
