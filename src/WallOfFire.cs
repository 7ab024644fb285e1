/*
 * Grants armor at once and then stays as a one-round status box that hits back when attacked.
 * GetTotal fills both the armor value and the retaliation value. Attacked reuses the stored
 * retaliation without recomputing it, so the value reflects arcana at the time of play.
 */
using UnityEngine;

public class WallOfFire : MonoBehaviour, IplayableCard
{

    int totalValue; //total armor value
    int secondaryValue; //damage value if attacked


    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 

        string newDesc = "Gain " + totalValue.ToString() + " defense;\nIf attacked deal " + secondaryValue.ToString() + " damage";

        return newDesc;

    }

    /// <summary>
    /// Add wall of fire to effect section
    /// </summary>
    public void UseCard(bool player)
    {


        GetTotal();

        Damager.PlayerArmor(totalValue);
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "If attacked deal " + secondaryValue.ToString() + " damage";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();

    }
    public int GetTotal()
    {

        totalValue = (PlayerManager.instance.playerStats.playerArcana * 8) + 35;
        // Arcana 5 gives 5 * 8 + 35 = 75 armor and 30 retaliation damage; arcana 0 gives 35 armor
        // and no retaliation.
        secondaryValue = (PlayerManager.instance.playerStats.playerArcana * 6);
        return totalValue;
    }

    public int MonsterTotal()
    {

        return 0;
    }

    /// <summary>
    /// Check if player attacked
    /// </summary>
    public void Attacked()
    {
        // Retaliation fires only when the card FightManager reports as played is an attack.
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(secondaryValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
