/*
 * Card whose object moves to the enemy's status area and stops the current enemy from attacking or
 * defending for a number of enemy turns equal to arcana. EnemyTurnStart reapplies the block and
 * clears the played card. EnemyTurnEnd counts the turns down and lifts the block at zero.
 * PlayerPlayedCard ends it early when the player plays an attack other than Sleep, giving the
 * enemy reinforce. Each exit restores canAttack and canDefend before destroying the object.
 */
using UnityEngine;

public class Sleep : MonoBehaviour, IplayableCard
{
    public int totalValue;
    public int secondvalue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Enemy cards have no effect for " + totalValue.ToString() +" turns;\n";
        string xPart2 = "If enemy is damaged during this time they awake and gain <b>reinforce</b> "+secondvalue.ToString() + ";\n";
        string xPart3 = "<b>Consumed</b>";

        string final = xPart1 + xPart2 + xPart3;
        return final;
    }

    public void UseCard(bool player)
    {
        // GetTotal fills both fields before the status text and round count are built from them.
        GetTotal();
        ///change card layout to display on enemy side
        thisCard = FightManager.instance.playedCard;

        this.transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = " Enemy cards have no effect for " + totalValue.ToString() + " turns; " +
            "If attacked during this time enemy awakes and gains <b>reinforce</b> " + secondvalue.ToString()+"\n"+ "<b>Consumed</b>";
        this.gameObject.GetComponent<EffectBox>().rounds = totalValue;
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().AlwaysActive();

        GameManager.instance.currentEnemy.canAttack = false;
        GameManager.instance.currentEnemy.canDefend = false;

        // Arcana 0 means zero turns, so the block is undone at once and the object destroyed.
        if (totalValue == 0)
        {
            GameManager.instance.currentEnemy.canAttack = true;
            GameManager.instance.currentEnemy.canDefend = true;
            RemoveEffect();
        }

        // An enemy named "Cyclops" is not put to sleep: its flags are restored and the object
        // removed right away.
        if(GameManager.instance.currentEnemy.enemyName == "Cyclops")
        {
            GameManager.instance.currentEnemy.canAttack = true;
            GameManager.instance.currentEnemy.canDefend = true;
            RemoveEffect();
        }

    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana;
        // Example: arcana 3 gives 3 turns of sleep and reinforce 15 on waking.
        secondvalue = PlayerManager.instance.playerStats.playerArcana * 5;
        
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EnemyTurnStart()
    {
        // Reasserts the block at the start of every enemy turn while the effect lasts.
        FightManager.instance.playedCard = null;
        GameManager.instance.currentEnemy.canAttack = false;
        GameManager.instance.currentEnemy.canDefend = false;
    }

    public void EnemyPlayedCard()
    {
        
    }

    public void EnemyTurnEnd()
    {
        // Example: starting from 3 turns, the third enemy turn end brings totalValue to 0 and
        // wakes the enemy; the EffectBox round display is updated on each call.
        totalValue--;
        this.gameObject.GetComponent<EffectBox>().rounds = totalValue;
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();

        if (totalValue <= 0)
        {
            GameManager.instance.currentEnemy.canAttack = true;
            GameManager.instance.currentEnemy.canDefend = true;
            RemoveEffect();
        }
    }

    public void PlayerPlayedCard()
    {
            // Excluding Sleep keeps this card's own play from waking the enemy; only other attacks
            // do.
            if (FightManager.instance.playedCard.cardName != "Sleep" && FightManager.instance.playedCard.isAttack == true)
            {
                EffectManager.instance.SetEffect("reinforce", false, secondvalue);
                GameManager.instance.currentEnemy.canAttack = true;
                GameManager.instance.currentEnemy.canDefend = true;
                RemoveEffect();
            }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
