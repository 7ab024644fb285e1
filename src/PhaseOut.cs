/*
 * Card that sets canAttack to false, then stays as a one-round, always-active EffectBox in the
 * enemy's status area. RemoveEffect sets canAttack back to true and destroys the object. Its text
 * is fixed and both of its totals are 0.
 */
using UnityEngine;

 public class PhaseOut : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();

        string returnMe = "Unable to be attacked next turn";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.canAttack = false;

        thisCard = FightManager.instance.playedCard;

        gameObject.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Unable to be attacked next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }
    public void Cleansed()
    {
        // If the card just played carries the cleanse effect, canAttack is set to false again and
        // FightManager rechecks which cards are usable.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.cleanse))
        {
            PlayerManager.instance.playerStats.canAttack = false;
            FightManager.instance.CheckAndDisableCards();
        }
    }
    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        PlayerManager.instance.playerStats.canAttack = true;

        Destroy(gameObject);
    }
}
