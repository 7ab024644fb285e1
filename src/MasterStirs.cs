/*
 * Enemy card that sets the player's current health to exactly 1 by direct assignment, without
 * going through Damager, and then destroys its object.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class MasterStirs : MonoBehaviour, IplayableCard 
{
	public CardScriptableObject thisCard { get; set; }
	public List<GameObject> effects;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Set player health to 1";
		return t;
	}

	public void UseCard(bool player)
	{
		// This is an assignment rather than a subtraction, so health below 1 is raised to 1.
		PlayerManager.instance.playerStats.currentHealth = 1;
		Destroy(this.gameObject);
	}
	public int GetTotal()
	{
		return 0;
	}

	public int MonsterTotal()
	{
		return 0;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
