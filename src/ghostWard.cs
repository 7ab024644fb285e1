/*
 * Enemy card that gives the enemy 5 × arcana armor and fortify 12, then destroys its object.
 */
using UnityEngine;

 public class ghostWard : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// ghost ward adds shild and fortify amount
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Gain " + totalValue.ToString() + " defense;\n" + "<b>Fortify</b> 12";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", false, 12);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // No constant is added, so arcana 0 gives no armor, though fortify 12 still applies.
        // Arcana 4 gives 20.
        totalValue = 5 * GameManager.instance.currentEnemy.enemyArcana ;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
