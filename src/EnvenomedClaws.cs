/*
 * Implements a card that damages the enemy and applies poison, both scaled from player stats.
 * GetTotal fills the two cached values, so the description and UseCard each call it first to
 * reflect current stats. The card object is destroyed after use.
 */
using UnityEngine;

public class EnvenomedClaws : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Poison", false, 0);

        string effect = effect1 + ";\n" + effect2 + " " + secondaryValue.ToString();
        
        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("poison", true, secondaryValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // Damage is four times power and poison is four times expertise; power 3 and expertise 2
        // give 12 damage and 8 poison.
        totalValue = (PlayerManager.instance.playerStats.playerPower * 4);
        secondaryValue = 4 * PlayerManager.instance.playerStats.playerExpertise;
        return totalValue;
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
