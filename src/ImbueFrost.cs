/*
 * A consumed card that stays on the player's status area and adds arcana-scaled frost whenever an
 * attack card is played. UseCard moves the object under the player status area and sets its
 * EffectBox text. CheckCardPlayed later applies the stored amount.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class ImbueFrost : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Add <b>frost</b> " + totalValue.ToString() + " every attack;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        // Fills totalValue before it is written into the effect text and later used by
        // CheckCardPlayed.
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>frost</b> " + totalValue.ToString() + " every attack";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Arcana 5 stores 5*2 = 10 frost per attack.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 2;
        return 0;
    }

    public void CheckCardPlayed()
    {
        // Only cards flagged as attacks trigger the frost; other plays leave the effect idle.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("frost", true, totalValue);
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
