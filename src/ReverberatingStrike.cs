/*
 * A card that takes health straight off the enemy and then, instead of being destroyed, reparents
 * itself under the player status area as an effect box with no round counter. PlayerTurnStart
 * later hands the reverb card to FightManager.CardtoDraw and removes the effect.
 */
using UnityEngine;

public class ReverberatingStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public CardScriptableObject reverb;
    int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Enemy loses " + totalValue + " health;\nAdd Reverberating strike to next hand;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // thisCard is replaced with the card FightManager reports as played.
        thisCard = FightManager.instance.playedCard;
        // Health is written directly rather than through Damager, so power 4 takes off 24.
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add Reverberating strike to next hand";
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        // No round count applies here, because the effect is ended in PlayerTurnStart instead.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower * 6;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerTurnStart()
    {
        // reverb is a card asset set on the component, and it is handed over before the box is
        // torn down.
        FightManager.instance.CardtoDraw(reverb);
        gameObject.GetComponent<EffectBox>().DestroyEffect();
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
