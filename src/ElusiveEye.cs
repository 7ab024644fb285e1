/*
 * Enemy defense card that gives the enemy expertise-scaled armor and then stays as a status box.
 * At the end of the player turn, the box is removed if the armor is gone; otherwise canDodge is
 * armed. The next attack card the player plays is then cancelled: its object is destroyed and
 * cardActuallyPlayed is cleared, which AfterImageSword and SwordMasterPower read.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ElusiveEye : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public bool canDodge;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string temp = "Gain " + totalValue.ToString() + " defense;\n" +
                      "If defense is not removed then dodge next attack";

        return temp;
    }

    public void UseCard(bool player)
    {
        // Cleared on use, so the dodge only arms after a later PlayerTurnEnd check.
        canDodge = false;
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "If defense is not removed then dodge next attack";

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
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Expertise 2 at the 0.6 default: (56+12)*0.6 = 40.8, which rounds to 41.
        totalValue = Mathf.RoundToInt((28*GameManager.instance.currentEnemy.enemyExpertise+12) * bossMaths);
        return totalValue;

    }

    public void PlayerTurnEnd()
    {
        // Armor at or below zero counts as removed.
        if (GameManager.instance.currentEnemy.enemyArmor <= 0)
        {
            RemoveEffect();
        }
        else
        {
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Dodge next player attack";


            gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            canDodge = true;
        }
    }

    public void PlayerPlayedCard()
    {
        if (canDodge)
        {
            if (FightManager.instance.playedCard.isAttack)
            {
                // The played card's object is destroyed, its reference is nulled and this box is
                // removed, so each use of the card spends exactly one dodge.
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.cardActuallyPlayed = false;
                RemoveEffect();
            }
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
