/*
 * Enemy card that always plagues the player. It gains armor from expertise, sets the plague boon
 * and moves itself into the player status area as an always-active box whose text depends on the
 * level two flag. While it stays there, each CheckBite call lowers health and EndBite removes it,
 * the same flow PlagueBite follows after a hit that leaves no armor.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class ViolentStrain : MonoBehaviour, IplayableCard
{
    int totalValue;
    public BoonScriptableObject plagueBoon;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + totalValue.ToString() + " defense;" +
        "\n<b>Plague</b> player"; 
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // Records the played card so the status box keeps the card it came from.
        thisCard = FightManager.instance.playedCard;
        BoonManager.instance.SetBoon(plagueBoon);
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
         if (GameManager.instance.useLevelTwo)
            {
                gameObject.GetComponent<EffectBox>().effectDescription.text
                = "Suffer 6 damage at the start of player turn";
            }
            else
            {
                gameObject.GetComponent<EffectBox>().effectDescription.text
                = "Suffer 3 damage at the start of player turn";
            }
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public void CheckBite()
    {
        if (GameManager.instance.useLevelTwo)
        {
            // Health drops directly, by 6 on level two and 3 otherwise, matching the text set in
            // UseCard.
            PlayerManager.instance.playerStats.currentHealth -= 6;
        }
        else
        {
            PlayerManager.instance.playerStats.currentHealth -= 3;
        }
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void EndBite()
    {
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 3 gives 19 defense.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 2 + 13;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
