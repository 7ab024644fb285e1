/*
 * Enemy card that lowers the player's health directly, not through Damager, and heals the enemy by
 * that same amount. The amount is the product of the enemy's power and expertise plus 4.
 */
using UnityEngine;
using TMPro;

public class ParasiticBite : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Player loses " + totalValue + " health;\n<b>Heal</b> " + totalValue;
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		PlayerManager.instance.playerStats.currentHealth -= totalValue;
		Damager.EnemyHeal(totalValue);
		RemoveEffect();
	}
	public int GetTotal()
	{
		return 0;
	}

	public int MonsterTotal()
	{
		// Power 2 and expertise 3 give 6 + 4 = 10, and a zero in either stat leaves 4.
		totalValue = (GameManager.instance.currentEnemy.enemyPower * GameManager.instance.currentEnemy.enemyExpertise) + 4;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
