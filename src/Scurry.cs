/*
 * Enemy card that makes the enemy untargetable. When used, it clears the player's ability to
 * attack and stays in the enemy status area as an effect box set to one round.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Scurry : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // GetTotal returns 0 and sets nothing, and the description text is fixed.
        GetTotal();
        string s = "Unable to be attacked next turn";
        return s;
    }

    public void UseCard(bool player)
    {
        // canAttack stays false until RemoveEffect runs, at the end of the player's next turn;
        // EndScurry destroys the object without restoring it.
        PlayerManager.instance.playerStats.canAttack = false;
        // Records the card this effect came from before the object becomes a status box.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Unable to be attacked next turn";
        // The round count is set to 1 and the counter stays visible, unlike the permanent boxes
        // that hide it.
        gameObject.GetComponent<EffectBox>().rounds = 1;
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

    public void EndScurry()
    {
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        PlayerManager.instance.playerStats.canAttack = true;
        Destroy(gameObject);
    }
}
