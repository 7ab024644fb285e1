/*
 * Card that stays as an always-active player status box. Each call to AttackEnemy while the played
 * card is an attack deals extra damage, using the value computed when the card was used.
 */
using UnityEngine;

public class PlannedTakedown : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal an extra " + totalValue.ToString() + " damage per attack this round;\n";
        string xPart2 = "<b>Consumed</b>";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        // GetTotal has already run, so the status text shows the same bonus that AttackEnemy later
        // deals.
        thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + totalValue.ToString() + " damage per attack this round";
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().AlwaysActive();
    }
    

    public int GetTotal()
    {
        // Example: expertise 2 gives 2*5+30 = 40 extra damage per attack. Later stat changes do
        // not alter it, because AttackEnemy reads the stored field.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * 5) + 30;

        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void AttackEnemy()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            this.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.EnemyDamage(totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
