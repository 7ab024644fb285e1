using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the specter knigth to attack the player.
 * What is this used for in the prototype: used by the specter knight
 */

public class Malice : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage;\n<b>Expose</b> " + secondaryValue;
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.PlayerDamage(totalValue);
		EffectManager.instance.SetEffect("expose", false, secondaryValue);
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	/// <summary>
	/// Damage is (power + 35)×3, and expose is power + expertise + 25. With power 2 and expertise 1
	/// that is 111 and 28.
	/// </summary>
	public int MonsterTotal()
	{
		totalValue = (GameManager.instance.currentEnemy.enemyPower + 35) * 3;
		secondaryValue = GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise + 25;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
