/*
 * Enemy card that gives the current enemy armour from arcana plus power, then keeps its object in
 * the enemy's status effect area as an EffectBox. While it is there, CheckAttack applies burn
 * through EffectManager whenever the played card is an attack.
 */
using UnityEngine;
using TMPro;

public class WallOfFlameGolem : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Deal " + totalValue + " damage;\n<b>Burn</b> " + secondaryValue + " for each time attacked next turn";
		return t;
	}


	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.EnemyArmor(totalValue);
		thisCard = FightManager.instance.playedCard;
		transform.SetParent(FightManager.instance.enemyStatusEffectArea);
		this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Burn</b> " + secondaryValue.ToString() + " for each time attacked next turn";
		this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
		this.gameObject.GetComponent<EffectBox>().UpdateEffect();
	}

	public int MonsterTotal()
	{
		totalValue = (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower) * 8;
		// Arcana 2 and power 1 give 24 armour and 10 burn per attack, and arcana 0 makes the burn
		// 0.
		secondaryValue = GameManager.instance.currentEnemy.enemyArcana * 5;
		return totalValue;
	}

	public int GetTotal()
	{
		return 0;
	}

	public void CheckAttack()
	{
		// This reads FightManager.playedCard, so it must run after that field holds the card just
		// played. The burn amount comes from the MonsterTotal call made in UseCard.
		if (FightManager.instance.playedCard.isAttack)
		{
			EffectManager.instance.SetEffect("burn", false, secondaryValue);
		}
		
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
