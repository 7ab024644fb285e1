/*
 * Enemy card that raises the current enemy's arcana by 8 and heals it by an arcana-based amount.
 */
using UnityEngine;

public class DiabolicRitual: MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Gain 8 Arcana;\n<b>Heal</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        // The heal is computed before the arcana gain, so arcana 2 heals 2*3+5 = 11 rather than
        // the post-gain 10*3+5 = 35.
        MonsterTotal();
        GameManager.instance.currentEnemy.enemyArcana += 8;
        Damager.EnemyHeal(secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        secondaryValue = (GameManager.instance.currentEnemy.enemyArcana * 3) + 5;
        return secondaryValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
