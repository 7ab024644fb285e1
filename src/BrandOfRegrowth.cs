/*
 * Heals the player by their full max health and applies a regen effect of 30 through
 * EffectManager, then destroys the card object. GetTotal returns 0 and takes no part in the play.
 */
using UnityEngine;

public class BrandOfRegrowth : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Fully heal;\n<b>Regen</b> 30;\n<b>Destroyed</b> after use";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        EffectManager.instance.SetEffect("regen", true, 30);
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
