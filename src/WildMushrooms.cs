/*
 * An enemy card that raises the enemy's power and expertise modifiers by 4 each and then destroys
 * itself. It has no calculated total, so MonsterTotal returns 0 and the description text is fixed.
 */
using UnityEngine;
using UnityEngine.UI;

public class WildMushrooms : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        string _description = "Increase expertise and power by 4";
        return _description;
    }

    public void UseCard(bool player)
    {
        GameManager.instance.currentEnemy.enemyPowerModifier += 4;
        GameManager.instance.currentEnemy.enemyExpertiseModifier += 4;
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
