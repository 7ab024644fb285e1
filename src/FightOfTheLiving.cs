/*
 * Enemy card that heals by gameStatHexLost, adds half of that stat as armor and grants one random
 * buff through the enemy's LostPower component.
 */
using UnityEngine;

public class FightOfTheLiving : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Heal</b> " + totalValue.ToString() + " health; <b>Gain</b> " + secondaryValue.ToString() + " defense; Gain a random buff";
        return description;
    }

    public void UseCard(bool player)
    {
        // The heal adds straight to enemyHealth.
        GameManager.instance.currentEnemy.enemyHealth += PlayerManager.instance.playerStats.gameStatHexLost;

        // UseCard does not call MonsterTotal, so secondaryValue is whatever the last MonsterTotal
        // call left, for example from GetCardDescription.
        Damager.EnemyArmor(secondaryValue);

        GameManager.instance.currentEnemy.enemySkill.powerObj.GetComponent<LostPower>().GainRandomBuff();

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = PlayerManager.instance.playerStats.gameStatHexLost;

        // Integer division runs before the rounding: 25 gives 12.
        secondaryValue = Mathf.RoundToInt(totalValue / 2);

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
