/*
 * On play, deals damage equal to the current enemy's frost amount and becomes a status box with no
 * round counter. After that, PlayerPlayedCard adds extra frost whenever a played card lists the
 * frost effect type, using the arcana value stored when this card was used.
 */
using UnityEngine;

public class WinterChill : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string newDesc = "Proc Frost on enemy;\nFrost cards add " + totalValue.ToString() + " extra frost;\n<b>Consumed</b>";

        return newDesc;

    }

    /// <summary>
    /// Add winter chill on 
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();

        // The damage comes from frost the enemy already has, so an enemy with no frost takes 0.
        Damager.EnemyDamage(GameManager.instance.currentEnemy.frostAmount);


        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Frost cards add " + totalValue.ToString() + " extra frost";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        // Arcana 4 means each later frost card adds 4 extra frost.
        totalValue = PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }


    public void PlayerPlayedCard()
    {
        // Cards without frost in cardEffects are ignored.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.frost))
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("frost", true, totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
