/*
 * Enemy card that places a lasting effect in the player status area. On every StartOfPlayerTurn
 * call, the effect gives the player poison equal to three times the enemy's expertise plus 5, as
 * fixed when UseCard ran.
 */
using UnityEngine;

public class PoisonDaggerNecro : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Player gains <b>poison</b> " + totalValue.ToString() + " every turn;\n<b>Consumed</b>";        
        return description;
    }

    public void UseCard(bool player)
    {
        //Player gains poison X

        MonsterTotal();

        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain <b>poison</b> " + totalValue.ToString() + " every turn";

        // With the round counter hidden, the effect lasts until RemoveEffect.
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
        // With enemyExpertise 4, the player gets 4 × 3 + 5 = 17 poison per turn.
        totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise * 3) + 5;
        return totalValue;
    }

    public void StartOfPlayerTurn()
    {
        // Reads totalValue as UseCard left it.
        EffectManager.instance.SetEffect("poison", false, totalValue);
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
