using UnityEngine;
using TMPro;

/*
 * Purpose: This card is added to the player's draw by the specter knight; playing it disables the knight's power.
 * What is this used for in the prototype: Used for enemy minions.
 */

public class EnchantWeapons : MonoBehaviour, IplayableCard
{

	public CardScriptableObject thisCard { get; set; }

	/// <summary>
	/// The card itself has no effect. SpecterKnightPower watches for its name when the player plays
	/// it.
	/// </summary>
	public string GetCardDescription(bool player)
	{
		string t = "Disable Specter Knight power";
		return t;
	}

	public void UseCard(bool player)
	{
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
