/*
 * Enemy card that grants armor from expertise, then turns its own object into a one-round effect
 * box in the player's status area. While the box exists, CheckAttack cancels the next attack card:
 * it destroys the played card's object, clears FightManager.cardPlayedObj and removes the box.
 */
using UnityEngine;
using DamageNumbersPro;

public class DuskWAlk : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Gain " + totalValue.ToString() + " defense;" + "\n" + "Dodge next attack";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);

        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Dodge</b> next attack";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Expertise 2 at bossLevel 1.5 gives 40*1.5 = 60 armor.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 20) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 20));
        }
        return totalValue;
    }

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            Destroy(FightManager.instance.cardPlayedObj);
            // BehemothPower.GainRage requires cardPlayedObj to be non-null before dealing Fury
            // damage, so a cleared field stops that hit if it is checked afterward.
            FightManager.instance.cardPlayedObj = null;
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
