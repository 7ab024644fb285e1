/*
 * Enemy card that heals the enemy by three times one more than its power, added directly to enemy
 * health; the description marks it as consumed.
 */
using UnityEngine;

public class NeptuneCall : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "<b>Heal</b> " + totalValue.ToString() + " health;\n<b>Consumed</b>";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // The +1 keeps a heal at power 0, which gives 3; power 2 gives 9.
        totalValue = (GameManager.instance.currentEnemy.enemyPower + 1) * 3;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
