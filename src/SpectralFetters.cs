using UnityEngine;
using TMPro;

/*
 * Purpose: This used by the specter knigth to attack the player.
 * What is this used for in the prototype: used by the specter knight
 */

public class SpectralFetters : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }
	// True while the change UseCard made is in force, so that it is undone once.
	bool applied;

	int totalValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage;\nPlayer loses 1 energy next turn";
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.PlayerDamage(totalValue);
		// Max energy is lowered right away. RemoveEffect gives it back, so the pair must stay
		// matched.
		PlayerManager.instance.playerStats.maxEnergy -= 1;
		applied = true;

		thisCard = FightManager.instance.playedCard;
		transform.SetParent(FightManager.instance.playerStatusEffectArea);
		this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Loses</b> 1 energy next turn";
		// The effect lasts one round before it is removed.
		this.gameObject.GetComponent<EffectBox>().rounds = 1;
		this.gameObject.GetComponent<EffectBox>().UpdateEffect();
		this.gameObject.GetComponent<EffectBox>().AlwaysActive();
	}

	/// <summary>
	/// Damage is 100 + expertise×12. With expertise 2 that is 124.
	/// </summary>
	public int MonsterTotal()
	{
		totalValue = 100 + (GameManager.instance.currentEnemy.enemyExpertise * 12);
		return totalValue;
	}

	public int GetTotal()
	{
		return 0;
	}

	public void RemoveEffect()
	{
		if (applied)
		{
			applied = false;
			PlayerManager.instance.playerStats.maxEnergy += 1;
		}
		Destroy(this.gameObject);
	}
}
