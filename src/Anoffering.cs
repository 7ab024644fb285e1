/*
 * Enemy card that trades the enemy's own health for armor and queues a follow-up card in the enemy
 * draw list. MonsterTotal recomputes both values from the current enemy on every call, so the
 * description and the effect read the same stats.
 */
using UnityEngine;

public class Anoffering : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;
    public CardScriptableObject awakenCard;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Lose " + secondaryValue + " health;\nGain " + totalValue + " defense;\nAdd Awaken the Master to top of Lost Cultist deck";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        GameManager.instance.currentEnemy.enemyHealth -= secondaryValue;
        // Index 1 places the card second in the enemy draw list, behind the current first entry.
        // List.Insert only accepts an index up to Count, so the list must already hold at least
        // one card.
        GameManager.instance.currentEnemy.enemyDraw.Insert(1, awakenCard);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        totalValue = (16 * GameManager.instance.currentEnemy.enemyArcana);
        // This is half of current health, rounded by Unity's RoundToInt, which sends .5 to the
        // even neighbour: 77 health gives 38.5, which rounds to 38.
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyHealth * 0.5f);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
