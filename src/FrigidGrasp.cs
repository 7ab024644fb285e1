using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the specter knigth to attack the player.
 * What is this used for in the prototype: used by the specter knight
 */

public class FrigidGrasp : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage;\n<b>Frost</b> " + secondaryValue;
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.PlayerDamage(totalValue);
		EffectManager.instance.SetEffect("frost", false, secondaryValue);
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	/// <summary>
	/// Damage is (arcana + 15)×7, and frost is arcana + 20. With arcana 2 that is 119 and 22.
	/// </summary>
	public int MonsterTotal()
	{
		totalValue = (GameManager.instance.currentEnemy.enemyArcana + 15) * 7;
		secondaryValue = (Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana + 20));
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
