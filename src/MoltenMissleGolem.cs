/*
 * Enemy card that damages the player from the enemy's power and sets a burn effect through
 * EffectManager scaled by the enemy's arcana, then destroys its object.
 */
using UnityEngine;
using TMPro;

public class MoltenMissleGolem : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage;\n<b>Burn</b> " + secondaryValue;
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.PlayerDamage(totalValue);
		EffectManager.instance.SetEffect("burn", false, secondaryValue);
		RemoveEffect();
	}
	public int MonsterTotal()
	{
		totalValue = (9 * GameManager.instance.currentEnemy.enemyPower) + 40;
		// Power 2 gives 18 + 40 = 58 damage, and arcana 2 gives (3 * 2) * 3 = 18 burn, so burn is
		// nine times arcana.
		secondaryValue = (3 * GameManager.instance.currentEnemy.enemyArcana) * 3 ;
		return totalValue;
	}
	public int GetTotal()
	{
		return 0;
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
