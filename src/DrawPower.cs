/*
 * Enemy card that adds armor and puts the energyBank card into the enemy draw list.
 */
using UnityEngine;

public class DrawPower : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public CardScriptableObject energyBank;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue + " defense;\nAdds Energy Arc to top of Crystal Golem draw";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // Index 1 makes it the second card in the enemy draw list. For that index, List.Insert
        // needs the list to already hold at least one card.
        GameManager.instance.currentEnemy.enemyDraw.Insert(1, energyBank);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Arcana 3 gives 7*3 + 90 = 111 defense.
        totalValue = (7 * GameManager.instance.currentEnemy.enemyArcana) + 90;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
