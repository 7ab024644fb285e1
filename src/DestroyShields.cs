/*
 * Sets the current enemy's armor to zero, whatever it was, and destroys its object. totalValue and
 * GetTotal affect neither the effect nor the description.
 */
using UnityEngine;

public class DestroyShields : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("DestroyShieldsDesc", false, 30);
        string endDesc = desc;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        // Writes the enemy's armor field directly instead of going through Damager.
        GameManager.instance.currentEnemy.enemyArmor = 0;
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
