/*
 * A card that stays on the player's status area and heals the player when HealAtEnd is called.
 * UseCard stores the amount, reparents the object and marks its EffectBox as always active instead
 * of destroying it. HealAtEnd uses the amount fixed at play time and then destroys the object.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class NatureBounty : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "<b>Heal</b> " + totalValue.ToString() + " health after fight";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Stores the played card asset so the lingering effect keeps its card data.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Heal</b> " + totalValue.ToString() + " health after fight";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        // Expertise 3 gives 3*5 = 15.
        totalValue = PlayerManager.instance.playerStats.playerExpertise * 5;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void HealAtEnd()
    {
        // Heals with the stored value, so stat changes after playing do not change the amount.
        Damager.PlayerHeal(totalValue);
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
