/*
 * Trades one point of vitality for a full cleanse of the player. Max health is rebuilt from the
 * lowered vitality, every negative status amount is zeroed, stun is cleared and attacking is
 * allowed again. updateEffect is raised last so listeners see the cleared state.
 */
using UnityEngine;

public class DarkBargain : MonoBehaviour, IplayableCard
{
    public GameEvent updateEffect;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string customDescription = "Permanently lose 5 health;\n<b>Cleanse</b> all negative status effects;\n<b>Consumed</b>";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerVitality--;
        // Five max health per vitality point, so vitality 20 becomes 19 and max health 95.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        // Besides the amounts, the stun flag and canAttack are reset, so a stunned or blocked
        // player can act again.
        PlayerManager.instance.playerStats.canAttack = true;
        updateEffect.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    { 
        Destroy(gameObject);
    }
}
