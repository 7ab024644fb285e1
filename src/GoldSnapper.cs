/*
 * Implements a lasting status card that converts lost health into gold. After UseCard moves it to
 * the status area, EndOfPlayerTurn snapshots the player's health and EndOfEnemyTurn compares the
 * current health against that snapshot. The two must run in that order each round for the drop to
 * be measured correctly.
 */
using UnityEngine;

public class GoldSnapper : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Health snapshot taken by EndOfPlayerTurn and read by EndOfEnemyTurn.
    /// </summary>
    public int currentHealth;
    public int afterHitHealth;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        if(player)
        {
            GetTotal();
        } else
        {
            MonsterTotal();
        }
        string effect1 = LocalMan.instance.ToTranslate("GoldSnapperDesc", false, 0);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain gold equal to health lost every enemy attack";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }

    public void EndOfPlayerTurn()
    {
        currentHealth = PlayerManager.instance.playerStats.currentHealth;
    }
    public void EndOfEnemyTurn()
    {
        // Only a drop in health pays out, and gaining health gives nothing. Example: a snapshot of
        // 50 and current health of 42 add 8 gold.
        if(PlayerManager.instance.playerStats.currentHealth < currentHealth)
        {
            int diffrence = currentHealth - PlayerManager.instance.playerStats.currentHealth;
            PlayerManager.instance.playerStats.playerGold += diffrence;
        }
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
