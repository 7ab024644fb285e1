/*
 * Enemy card that sets the current enemy's damage mitigation to one half and stays in the enemy
 * status effect area as a one-round effect box. RemoveEffect sets the mitigation to 0 rather than
 * to a saved value, so it also clears any mitigation set by something else in the meantime.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurlUp : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Take 50% less damage next turn";
        return _description;
    }

    
    public void UseCard(bool player)
    {
        //Mitigate damage from next attack by 50%
        GameManager.instance.currentEnemy.damageMitigation = .50f;

        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Take</b> 50% less damage next turn";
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

    public void RemoveEffect()
    {
        GameManager.instance.currentEnemy.damageMitigation = 0;
        Destroy(gameObject);
    }
}
