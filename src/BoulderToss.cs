using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the molten miniboss to attack the player.
 * What is this used for in the prototype: Used for enemy minions.
 */

public class BoulderToss : MonoBehaviour, IplayableCard
{

	public CardScriptableObject thisCard {get; set;}
	int totalValue = 0;
	public string GetCardDescription(bool player)
	{
		// The same card serves both sides. The player version scales from player power and the
		// enemy version from enemy power.
		if(player)
		{
			GetTotal();
		}
		else
		{
			MonsterTotal();
		}
		string t = "Deal " + totalValue + " damage";
		return t;
	}

	public void UseCard(bool player)
	{
		if(player)
		{
			GetTotal();
			Damager.EnemyDamage(totalValue);
		}
		else
		{
			MonsterTotal();
			Damager.PlayerDamage(totalValue);
		}
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		//damage is player power doubled
		totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerPower * 2);
		return totalValue;
	}

	/// <summary>
	/// With power 2 this gives 110.
	/// </summary>
	public int MonsterTotal()
	{
		//damage is ten times enemy power plus 90
		totalValue = Mathf.RoundToInt(10 * GameManager.instance.currentEnemy.enemyPower) + 90;
		return totalValue;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
