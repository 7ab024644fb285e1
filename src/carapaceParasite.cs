using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the parasite enemy to give itself some (moderate) armour 
 * What is this used for in the prototype: Used for enemy minions.
 */

public class carapaceParasite : MonoBehaviour, IplayableCard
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

	/// <summary>
	/// Armour is 38×power + 60. With power 2 that is 136.
	/// </summary>
	public int MonsterTotal()
	{
		totalValue = (38 * GameManager.instance.currentEnemy.enemyPower) + 60;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
