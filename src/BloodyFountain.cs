using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the specter knigth to attack the player.
 * What is this used for in the prototype: used by the specter knight
 */

public class BloodyFountain : MonoBehaviour, IplayableCard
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
		RemoveEffect();
	}
	public int GetTotal()
	{
		return 0;
	}

	/// <summary>
	/// Damage is power×6 + 50, and bleed is power + 38. With power 2 that is 62 and 40.
	/// </summary>
	public int MonsterTotal()
	{
		totalValue = (GameManager.instance.currentEnemy.enemyPower * 6) + 50;
		secondaryValue = (Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower + 38));
		return totalValue;
	}

	/// <summary>
	/// This uses secondaryValue as last computed, and the health loss bypasses armour.
	/// </summary>
	public void TicPlayerBleed()
	{
		PlayerManager.instance.playerStats.currentHealth -= secondaryValue;
	}


	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
