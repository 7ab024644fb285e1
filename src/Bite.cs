using UnityEngine;

/// <summary>
/// Enemy card: plain damage scaled by power and expertise.
/// </summary>
public class Bite : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Power 3 and expertise 2 give 4+3+2 = 9 damage.
        totalValue = 4 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
