/*
 * An attack card that deals damage through Damager and then sets poison with EffectManager. Both
 * values come only from expertise, so with expertise 0 both are zero.
 */
using UnityEngine;

public class PrecisionDagger : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\n<b>Poison</b> " + secondValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("poison", true, secondValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise 4 gives 2*4 = 8 damage and 4*3 = 12 poison, so poison grows faster than
        // damage.
        totalValue = 2 * PlayerManager.instance.playerStats.playerExpertise;
        secondValue = PlayerManager.instance.playerStats.playerExpertise * 3;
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
