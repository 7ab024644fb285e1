/*
 * A card that strips all of the enemy's armor and deals half the removed amount as damage through
 * Damager.
 */
using UnityEngine;

public class Shatter : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string value = "Remove enemy defense;\nDeal damage equal to half of removed defense";
        return value;
    }

    public void UseCard(bool player)
    {
        // Half is taken before the armor is zeroed. Reversing the two steps would always give 0
        // damage.
        int value = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArmor / 2);
        GameManager.instance.currentEnemy.enemyArmor = 0;
        Damager.EnemyDamage(value);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
