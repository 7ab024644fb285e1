/*
 * A card that moves into the enemy status area as a one-round effect. If CheckShackles sees an
 * attack card, it destroys that card's object, marks it as not actually played and removes itself.
 * EndShackles removes the effect without blocking anything.
 */
using UnityEngine;

public class Shackles : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string value = "Target can not attack next turn;<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Can not attack this turn";
        thisCard = FightManager.instance.playedCard;
        // The effect box is given a count of 1 round.
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void CheckShackles()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // The played object is destroyed and FightManager's reference to it is cleared, so
            // nothing keeps pointing at it. cardActuallyPlayed is then set to false.
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
            RemoveEffect();
        }
    }

    public void EndShackles()
    {
        RemoveEffect();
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
        Destroy(gameObject);
    }
}
