/*
 * A consumed card that stays on the player's status area and adds burn whenever an attack card is
 * played. UseCard reparents the object and fills its EffectBox instead of destroying it.
 * CheckCardPlayed then uses the totalValue stored at play time, so the burn amount does not follow
 * later stat changes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class ImbueFlame : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }
    private List<GameObject> burnboxes;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Add <b>burn</b> " + totalValue.ToString() + " every attack;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {

        thisCard = FightManager.instance.playedCard;
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>burn</b> " + totalValue.ToString() + " every attack";
        // The round counter is hidden because the effect has no turn limit in the shown code.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();

    }

    public int GetTotal()
    {
        // Arcana 4 gives 4*3 + 10 = 22 burn per attack.
        totalValue = PlayerManager.instance.playerStats.playerArcana * 3 + 10;
        return totalValue;
    }

    /// <summary>
    /// Reads the card just played from FightManager, so it must be called after playedCard is set
    /// for that play.
    /// </summary>
    public void CheckCardPlayed()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("burn", true, totalValue);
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
