/*
 * Potion that becomes an always-active status box and raises the player's damage mitigation by
 * 0.15 while it lasts. RemoveEffect takes the 0.15 back but leaves the object in place.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class DivineNEctar : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("DivineNectarDesc", false, 0);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Destroyed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain 15% damage mitigation";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        // Added to whatever mitigation is already present, so two active copies add 0.30 in total.
        PlayerManager.instance.playerStats.damageMitigation += 0.15f;
        applied = true;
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

    public void RemoveEffect()
    {
        // A call made before UseCard leaves mitigation untouched, because applied is still false.
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.damageMitigation -= 0.15f;
        }
    }
}
