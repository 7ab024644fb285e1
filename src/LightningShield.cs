/*
 * Enemy defense card that grants armor from arcana and then stays as a status box in the enemy's
 * effect area. While it exists, PlayerPlayedCard applies shock 3 through EffectManager for each
 * attack card the player plays. RemoveEffect ends this by destroying the box.
 */
using UnityEngine;
using DamageNumbersPro;

public class LightningShield : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Gain " + totalValue.ToString() + " defense;" + "\n" + "Player gains <b>Shock</b> 3 every attack they play";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // Records the played card on this object, which now acts as an effect.
        thisCard = FightManager.instance.playedCard;

        Damager.EnemyArmor(totalValue);

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain <b>Shock</b> 3 every attack played";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Arcana 2 at bossLevel 1.5 gives (20+20)*1.5 = 60 armor, and 40 outside a fight.
            totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 10) + 20) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 10) + 20);
        }
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void PlayerPlayedCard()
    {
        // Non-attack cards add no shock, and three attacks apply shock 3 three times.
        if (FightManager.instance.playedCard.isAttack == true)
        {
            EffectManager.instance.SetEffect("shock", false, 3);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
