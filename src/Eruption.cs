/*
 * Enemy card that adds armour to the current enemy and also damages the player. Both amounts are
 * recomputed from the enemy's stats on every description or use.
 */
using UnityEngine;
using TMPro;

public class Eruption : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Gain " + totalValue + " defense;\nDeal " + secondaryValue + " damage";
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.EnemyArmor(totalValue);
		Damager.PlayerDamage(secondaryValue);
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	public int MonsterTotal()
	{
		// Power 2 and arcana 1 give armour 16 + 5 + 22 = 43 and damage 12 + 20 = 32.
		totalValue = (GameManager.instance.currentEnemy.enemyPower * 8) + (GameManager.instance.currentEnemy.enemyArcana * 5) + 22;
		secondaryValue = (GameManager.instance.currentEnemy.enemyPower * 6) + 20;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
