/*
 * Enemy card that adds armor equal to twice gameStatHexLost and raises that stat by 35.
 * PlayerTurnEnd raises the stat further by a fifth of the enemy's current armor and then destroys
 * the object.
 */
using UnityEngine;

public class PressTheAdvantage : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Gain " + totalValue.ToString() + " defense;\n" +
        "Gain 35 strength";

        return description;
    }

    public void UseCard(bool player)
    {
        // The armor is computed before the +35, so a stat of 10 gives 20 armor and leaves the stat
        // at 45.
        MonsterTotal();

        PlayerManager.instance.playerStats.gameStatHexLost += 35;

        Damager.EnemyArmor(totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        int total = PlayerManager.instance.playerStats.gameStatHexLost;

        totalValue = Mathf.RoundToInt(total * 2f);

        return totalValue;
    }

    public void PlayerTurnEnd()
    {
        // Example: 50 enemy armor adds 10.
        PlayerManager.instance.playerStats.gameStatHexLost += Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArmor * 0.2f);
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
