/*
 * Enemy attack card that deals arcana-scaled damage and a fixed weaken of 2 to the player;
 * MonsterTotal recomputes the damage before the card is described and before it is used.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class NecroticBolts : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "Deal " + totalValue.ToString() + " damage;\n" +
                        "<b>Weaken</b> 2";

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 2);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float difMod = 0.6f;
        if (GameManager.instance.inGame) { difMod = FightManager.instance.bossLevel; }
        // The constant 4 is scaled along with the rest: arcana 2 and difMod 0.6 give (32+4)*0.6 =
        // 21.6, which rounds to 22. The weaken of 2 is not scaled.
        totalValue = Mathf.RoundToInt((16 * GameManager.instance.currentEnemy.enemyArcana + 4) * difMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
