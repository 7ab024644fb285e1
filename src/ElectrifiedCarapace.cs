/*
 * Enemy card that damages the player and gives the enemy deflect through EffectManager, both
 * scaled by arcana.
 */
using UnityEngine;

public class ElectrifiedCarapace : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\n<b>Deflect</b> " + secondaryValue;
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("deflect", false, secondaryValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives 36 damage and 30 deflect.
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 12;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana * 10;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
