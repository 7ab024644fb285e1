/*
 * Enemy card that deals damage to the player equal to fifteen times the enemy's expertise, then
 * destroys its object.
 */
using UnityEngine;
using TMPro;

public class SacrificialStab : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage";
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.PlayerDamage(totalValue);
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	public int MonsterTotal()
	{
		// Expertise 2 gives 30, while expertise 0 gives no damage at all.
		totalValue = GameManager.instance.currentEnemy.enemyExpertise * 15;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
