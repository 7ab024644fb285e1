/*
 * Enemy card whose damage is arcana times half the player's charm. After the hit, the charm is
 * halved and updateEffect is raised.
 */
using UnityEngine;

 public class Heartbreaker: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// heart breaker for enemies
    /// removes half of players charm
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public GameEvent updateEffect;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Deal " + totalValue.ToString() + " damage;\nHalf of player charm is removed";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        // Computed before the halving, so damage uses the full charm. For example, arcana 2 and
        // charm 7 give a half of 3 by integer division, so damage is 6 and charm becomes 3.
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        PlayerManager.instance.playerStats.charmedEffect = Mathf.RoundToInt(PlayerManager.instance.playerStats.charmedEffect / 2);
        updateEffect.Raise();
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // With zero charm, the damage is 0.
        int half = Mathf.RoundToInt(PlayerManager.instance.playerStats.charmedEffect / 2);
        totalValue = GameManager.instance.currentEnemy.enemyArcana * half;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
