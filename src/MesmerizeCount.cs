/*
 * Card that gives the enemy deflect and cuts the player's maxEnergy by 2 while its one-round box
 * sits in the player status area. UseCard applies the reduction and sets applied. RemoveEffect
 * gives the 2 back before destroying the object.
 */
using UnityEngine;

public class MesmerizeCount : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "<b>Deflect</b> " +totalValue + ";\nPlayer loses 2 energy next turn";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 2 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();

        // Deflect is applied before maxEnergy drops, and applied is set right after the drop so
        // that RemoveEffect restores exactly what was taken.
        EffectManager.instance.SetEffect("deflect", false,totalValue);
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        applied = true;
        gameObject.GetComponent<EffectBox>().AlwaysActive();

        

    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float healthRatio = 0.6f;

        if (GameManager.instance.inGame)
        {
            healthRatio = FightManager.instance.bossLevel;
        }

        // With enemyArcana 3 and ratio 0.6, 20 * 3 * 0.6 = 36 deflect.
        totalValue = Mathf.RoundToInt(20 * GameManager.instance.currentEnemy.enemyArcana * healthRatio);
        return totalValue;
    }



    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy += 2;
        }
        Destroy(gameObject);
    }


    
}
