/*
 * Enemy card that heals the enemy a fixed 20 health by adding to its health directly. No stat is
 * read, so MonsterTotal and GetTotal both return 0 and the text is fixed.
 */
using UnityEngine;

public class Reconstruct : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string exclaim = "<b>Heal</b> 20 health";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        GameManager.instance.currentEnemy.enemyHealth += 20;
        Destroy(this.gameObject);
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
        Destroy(this.gameObject);
    }
}
