/*
 * Card that applies bleed to the player and then sits in the player's status area for one round.
 * FindPoison records the player's current bleedAmount in poison. KeepPoison puts that recorded
 * amount back through EffectManager if bleed has dropped to zero or below. FindPoison must run
 * first, or the restore uses 0.
 */
using UnityEngine;

public class HemophiliaCount : MonoBehaviour, IplayableCard
{
    public int totalValue;
    public int poison;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "<b>Bleed</b> " + totalValue + ";\nBleed can not be removed next turn";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        thisCard = FightManager.instance.playedCard;
        EffectManager.instance.SetEffect("bleed",false,totalValue);

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Bleed can not be removed this turn";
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
        float healthRatio = 0.6f;

        if (GameManager.instance.inGame)
        {
            healthRatio = FightManager.instance.bossLevel;
        }

        // With enemyArcana 3 and ratio 0.6, 3 * 8 * 0.6 = 14.4 rounds to bleed 14.
        totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 8 * healthRatio);
        return totalValue;
    }

    public void FindPoison()
    {
        poison = PlayerManager.instance.playerStats.bleedAmount;
    }

    public void KeepPoison()
    {
        if(PlayerManager.instance.playerStats.bleedAmount <= 0)
        {
            EffectManager.instance.SetEffect("bleed",false,poison);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
