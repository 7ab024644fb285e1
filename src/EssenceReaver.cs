/*
 * Card that costs the player health, gives the enemy the same amount as defense, and stays in the
 * player's status area. While there, it cuts 10 max health each player turn. PlayerTurnStart
 * lowers max health, clamps current health to it, then runs the same full-health check as
 * PlayerPlayedCardEnd, which ends the effect.
 */
using UnityEngine;

public class EssenceReaver : MonoBehaviour, IplayableCard
{
    
    private int totalValue;
    

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string descriptionString = "Player loses " + totalValue + " health;\nGain " + totalValue + " defense\nPlayer loses 10 max health per turn; Heal to full health to remove";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text ="Player loses 10 max health per turn; Heal to full health to remove";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);

        // Health is lowered directly on playerStats, not through Damager. With gameStatHexLost 10,
        // both the loss and the defense are 8.
        PlayerManager.instance.playerStats.currentHealth -= totalValue;
        Damager.EnemyArmor(totalValue);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        int lostHex = PlayerManager.instance.playerStats.gameStatHexLost;

        totalValue = Mathf.RoundToInt(lostHex * 0.8f);
        return totalValue;
    }

    public void PlayerTurnStart()
    {
        PlayerManager.instance.playerStats.maxHealth -= 10;
        // The clamp can itself reach full health. Max 100 and current 95 become 90 and 90, and the
        // check that follows removes the effect.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
        PlayerPlayedCardEnd();
    }

    public void PlayerPlayedCardEnd()
    {
        if(PlayerManager.instance.playerStats.currentHealth >= PlayerManager.instance.playerStats.maxHealth)
        {
            RemoveEffect();
        }
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
