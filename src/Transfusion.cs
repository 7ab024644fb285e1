/*
 * Card effect that spends the glove's counter. GetTotal copies playerStats.transfusionGlove into
 * totalValue. UseCard subtracts that amount from the current enemy's health, adds it to the
 * player's current health, then destroys this object. The description reads the counter again, so
 * it always shows the current amount.
 */
using UnityEngine;

public class Transfusion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string text;
        text = "Enemy suffers "+totalValue.ToString() +";\n<b>Heal</b> " + totalValue.ToString() + ";\n<b>Card and item destroyed</b>";
        return text;
    }

    public void UseCard(bool player)
    {
        // The value is read again at use time, so any heals played since the description was built
        // are included.
        GetTotal();
        // Damage enemy totalValue
        GameManager.instance.currentEnemy.enemyHealth -= totalValue;
        // Heal Player totalValue
        PlayerManager.instance.playerStats.currentHealth += totalValue;
        RemoveEffect();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.transfusionGlove;
        return totalValue;
    }

    /// <summary>
    /// The monster side has no value, so this always returns 0.
    /// </summary>
    public int MonsterTotal()
    {
        return 0;
    }
    public void EndEffect()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
