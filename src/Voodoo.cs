/*
 * Enemy defense card that gives the enemy arcana-scaled armor and then stays as a one-round status
 * box in the enemy effect area. While the box is there, Attacked mirrors each attack card the
 * player plays: it asks that card's effect object for its player total through GetTotal and deals
 * the same amount to the player.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Voodoo : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        if (player == true)
        {
            GetTotal();

        }
        else
        {
            MonsterTotal();
        }

        string temp = "Gain " + totalValue.ToString() + " defense;\n" +
                      "All card damage inflicted on enemy next turn will also damage player";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);

        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "All card damage done next turn also hits player";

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
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Arcana 2 at the 0.6 default: (30+65)*0.6 = 57.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana*15)+65) * bossMaths);
        return totalValue;

    }

    public void Attacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // The mirrored damage is whatever GetTotal returns on the played card's effect
            // component; the enemy cards shown here all return 0 from it.
            int tempDamage = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal();
            Damager.PlayerDamage(tempDamage);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
