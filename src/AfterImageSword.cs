/*
 * Enemy card that, once played, is not destroyed: it stays as an always-active status box in the
 * enemy effect area. From there it grants the enemy 2 critical each time a player's played card is
 * cancelled. UseCard reparents the object and hides the round counter, because the effect has no
 * turn limit.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AfterImageSword : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {

        string temp = "Gain 2% <b>critical</b> everytime an attack is dodged";

        return temp;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain 2% <b>critical</b> everytime an attack is dodged";

        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckAttack()
    {
        // A false cardActuallyPlayed marks a played card that was cancelled, as ElusiveEye's dodge
        // sets it, so only those cases add critical.
        if (FightManager.instance.cardActuallyPlayed == false)
        {
            EffectManager.instance.SetEffect("critical", false, 2);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
