/*
 * Enemy card that only applies shock to the player, scaled by the current enemy's arcana.
 */
using UnityEngine;

public class Stormcall : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Shock</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("shock", false, secondaryValue);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives shock 7; this card deals no damage, so MonsterTotal returns the shock
        // amount.
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana + 4;
        return secondaryValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
