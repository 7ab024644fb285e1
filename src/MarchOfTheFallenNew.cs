/*
 * Enemy card that deals damage and then applies one random negative effect, chosen from seven, to
 * the player. MonsterTotal derives the damage and every effect amount from gameStatHexLost.
 * UseCard calls it first, so the description and the result agree. The card object is destroyed at
 * once, so nothing persists on it.
 */
using UnityEngine;

public class MarchOfTheFallenNew : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    int burnAmt;
    int frostAmt;
    int poisonAmt;
    int exposeAmt;
    int bleedAmt;
    int shockAmt;
    int weakenAmt;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" +
            "Add a random negative effect to player";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        // The int overload excludes 7, so 0 to 6 each match one branch.
        int randEffect = UnityEngine.Random.Range(0, 7);

        if(randEffect == 0)
        {
            EffectManager.instance.SetEffect("burn", false, burnAmt);
        }
        else if (randEffect == 1)
        {
            EffectManager.instance.SetEffect("frost", false, frostAmt);
        }
        else if(randEffect == 2)
        {
            EffectManager.instance.SetEffect("expose", false, exposeAmt);
        }
        else if(randEffect == 3)
        {
            EffectManager.instance.SetEffect("bleed", false, bleedAmt);
        }
        else if(randEffect == 4)
        {
            EffectManager.instance.SetEffect("poison", false, poisonAmt);
        }
        else if(randEffect == 5)
        {
            EffectManager.instance.SetEffect("shock", false, shockAmt);
        }
        else if(randEffect == 6)
        {
            EffectManager.instance.SetEffect("weaken", false, weakenAmt);
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: a stat of 20 gives damage 36, burn 33, frost 13, poison 14, expose 16, bleed 4
        // and shock 1.
        int total = PlayerManager.instance.playerStats.gameStatHexLost;
        totalValue = Mathf.RoundToInt(total * 1.8f);
        burnAmt = Mathf.RoundToInt(total * 0.25f) + 28;
        frostAmt = Mathf.RoundToInt(total * 0.15f) + 10;
        poisonAmt = Mathf.RoundToInt(total * 0.2f) + 10;
        exposeAmt = Mathf.RoundToInt(total * 0.4f) + 8;
        bleedAmt = Mathf.RoundToInt(total * 0.2f);
        shockAmt = Mathf.RoundToInt(total * 0.05f);
        // Weaken is fixed at 3 and does not scale with the stat.
        weakenAmt = 3;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
