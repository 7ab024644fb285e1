/*
 * Enemy attack card that damages the player by the current enemy's expertise plus power plus 3.
 * The description and the play each recompute that total from live stats, so the shown number
 * matches what is dealt.
 */
using UnityEngine;

public class ACuriousSwat : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "The bear comes face to face with you and throws a curious swipe your way;\nDeal " + totalValue.ToString() + " damage";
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
        // Example: expertise 2 and power 3 give 2 + 3 + 3 = 8 damage.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower + 3;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
