using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the specter knigth to attack the player.
 * What is this used for in the prototype: used by the specter knight
 */

public class BalefulBlade : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage;\n<b>Bleed</b> " + secondaryValue;
		return t;
	}


	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.PlayerDamage(totalValue);
		EffectManager.instance.SetEffect("bleed", false, secondaryValue);
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	/// <summary>
	/// Damage is (arcana + 30)×4, and bleed is expertise + 15. With arcana 2 and expertise 1 that
	/// is 128 and 16.
	/// </summary>
	public int MonsterTotal()
	{
		totalValue = (GameManager.instance.currentEnemy.enemyArcana + 30) * 4;
		secondaryValue = GameManager.instance.currentEnemy.enemyExpertise  + 15;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
