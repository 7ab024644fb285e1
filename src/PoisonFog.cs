/*
 * A card that gives the player armor through Damager and applies poison through EffectManager.
 * Both amounts scale on expertise and are recomputed in GetTotal before the text is built or the
 * effect is applied.
 */
using UnityEngine;

public class PoisonFog : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " defense;\n<b>Poison</b> " + secondValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("poison", true, secondValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Expertise 5 gives (15+5)*2 = 40 defense and 5+10 = 15 poison.
        totalValue = (15 + PlayerManager.instance.playerStats.playerExpertise) * 2;
        secondValue = PlayerManager.instance.playerStats.playerExpertise + 10;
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
