/*
 * Enemy card that gives the current enemy armour from the sum of its arcana and power, then
 * destroys itself.
 */
using UnityEngine;
using TMPro;

public class ObsidianShield : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Gain " + totalValue + " defense";
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.EnemyArmor(totalValue);
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	public int MonsterTotal()
	{
		// Arcana 1 and power 2 give 13 * 3 + 15 = 54. With both stats at zero it still gives 15.
		totalValue = (13 * (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower)) + 15;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
