/*
 * An enemy attack card whose damage scales with enemy power. The description and UseCard both
 * recalculate the total, so the number shown and the number dealt agree when each is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class DevastatingSlash : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;


    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        
        Damager.PlayerDamage(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyPower 2: 4 * 2 + 12 = 20 damage.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyPower + 12;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }


}
