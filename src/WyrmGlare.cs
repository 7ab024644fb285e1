/*
 * Enemy card that exposes the player and blocks attacking for one round by clearing canAttack. The
 * effect sits in the player status area, keeps the block in force if a cleanse card is played, and
 * restores canAttack when removed.
 */
using UnityEngine;

public class WyrmGlare : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Expose</b> " + totalValue.ToString() + ";\nPlayer can not attack next turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Expose uses the literal 25, the same number MonsterTotal stores for the description.
        EffectManager.instance.SetEffect("expose", false, 25);

        PlayerManager.instance.playerStats.canAttack = false;

        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player can not attack next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public void Cleansed()
    {
        // After a cleanse card, canAttack is cleared again and FightManager rechecks which cards
        // can be played.
        if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.cleanse))
        {
            PlayerManager.instance.playerStats.canAttack = false;
            FightManager.instance.CheckAndDisableCards();
        }
    }

    public int MonsterTotal()
    {
        totalValue = 25;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        // canAttack is set to true unconditionally before the object is destroyed.
        PlayerManager.instance.playerStats.canAttack = true;
        Destroy(gameObject);
    }
}
