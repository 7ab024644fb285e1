/*
 * Enemy defensive card that adds armor and applies deflect. Unlike the other enemy cards in these
 * files, its numbers are filled by GetTotal while MonsterTotal returns 0, so a caller that wants
 * the armor value must use GetTotal.
 */
using UnityEngine;

public class CrystallineShield : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Gain " + totalValue + " defense;\n<b>Deflect</b> " + secondValue + " damage";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("deflect", false, secondValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Both values share power plus arcana and differ only in the constant. With a sum of 5,
        // defense is 155 and deflect is 75.
        totalValue = GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + 150;
        secondValue = GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + 70;
        return totalValue;
    }

    public int MonsterTotal()
    {
        int i = 0;
        return i;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
