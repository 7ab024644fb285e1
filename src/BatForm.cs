/*
 * Enemy card that gives the enemy armor scaled by its expertise, then stays on the board as a
 * one-round dodge effect. UseCard applies the armor, moves this object into the enemy status area
 * and sets up its EffectBox. When CheckAttack finds the just-played card is an attack, it destroys
 * that card's object, clears FightManager's reference to it and removes this effect.
 */
using UnityEngine;

public class BatForm : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\nDodge next attack";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;
        gameObject.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Dodge</b> next attack";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    /// <summary>
    /// bossScale is 0.6 outside a game and FightManager.bossLevel inside one. Example out of game:
    /// expertise 2 gives (2*23+13)*0.6 = 35.4, rounded to 35.
    /// </summary>
    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 23) + 13) * bossScale);
        return totalValue;
    }

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
