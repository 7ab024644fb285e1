/*
 * Turns the played card into a standing status effect instead of consuming it. UseCard moves this
 * object into the player's status-effect area and sets up its EffectBox with fixed text, no round
 * counter and an always-active state. The object stays alive, so Removepoison can clear poison and
 * raise the update event on later calls until RemoveEffect destroys it.
 */
using UnityEngine;

public class Antitoxin : MonoBehaviour, IplayableCard
{
    public GameEvent updateEffect;


    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("AntiToxinDesc" , false , 25);
        string second = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second + ";\n" + third;

        return desc;
    }

    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.playerStatusEffectArea);


        // The EffectBox is fetched on each line, so the object must carry one or each access
        // throws a NullReferenceException.
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Immune to poison";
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
        PlayerManager.instance.playerStats.poisonAmount = 0;
        updateEffect.Raise();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    #endregion
}
