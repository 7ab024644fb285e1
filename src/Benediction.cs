/*
 * Trades one point of vitality for a full heal: max health is rebuilt from the lowered vitality
 * and the player is then healed by that new maximum.
 */
using UnityEngine;

public class Benediction : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string customDescription = "Permanently lose 5 health\n<b>Heal</b> all health;\n<b>Consumed</b>";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerVitality--;
        // Max health is five per vitality point, so vitality 20 drops to 19 and max health becomes
        // 95, which is then the heal amount.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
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
