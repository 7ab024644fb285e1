/*
 * A consumed card that stays on the player's status area and adds shock 1 whenever an attack card
 * is played. The amount is fixed, so GetTotal and MonsterTotal return 0 and no value is stored.
 * UseCard reparents the object and sets up its EffectBox rather than destroying it.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class ImbueShock : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = "Add <b>shock</b> 1 every attack;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>shock</b> 1 every attack";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // Refreshes the effect box after its text and round counter were changed.
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckCardPlayed()
    {
        // Non-attack plays leave the effect untouched and play no animation.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("shock", true, 1);
        }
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
