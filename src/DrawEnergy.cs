/*
 * Enemy card that stays as a status box with no round counter. On the next enemy card play, it
 * plays that card a second time through FightManager and then removes itself.
 */
using UnityEngine;

public class DrawEnergy : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string description = "Next Renegade Mage card is played twice";
        return description;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Next Renegade Mage card is played twice";
        // No round counter is shown. In this class the effect ends only through EnemyPlayedCard or
        // RemoveEffect.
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

    public void EnemyPlayedCard()
    {
        // Replays the card FightManager reports as just played, passing it to PlayFakeenemyCard,
        // and then destroys this object.
        CardScriptableObject card = FightManager.instance.playedCard;
        FightManager.instance.PlayFakeenemyCard(card);
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
