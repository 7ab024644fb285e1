/*
 * Enemy card that gives the current enemy defense of a constant plus arcana and puts frost on the
 * player.
 */
using UnityEngine;

public class IcyPrison : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Frost</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("frost", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Both values add arcana to a constant: arcana 5 gives 65 defense and 25 frost, and arcana
        // 0 still gives 60 and 20.
        totalValue = GameManager.instance.currentEnemy.enemyArcana + 60;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana + 20;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
