/*
 * Enemy card that gives the current enemy armour from its expertise and power. It then moves its
 * own object into the player's status effect area, where it stays attached until RemoveEffect
 * destroys it.
 */
using UnityEngine;
using TMPro;


public class Attach : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Gain " + totalValue + " defense;\n<b>Attach</b>";
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		Damager.EnemyArmor(totalValue);
		thisCard = FightManager.instance.playedCard;
		transform.SetParent(FightManager.instance.playerStatusEffectArea);
		// The box records the played card so that ParasitePower can find it there by the card name
		// "Attach" and remove it.
		this.gameObject.GetComponent<EffectBox>().thisCard = thisCard;
		this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Attached to player";
		this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
		this.gameObject.GetComponent<EffectBox>().UpdateEffect();
	}

	public int MonsterTotal()
	{
		// Expertise 2 and power 3 give (5 * 9) + 12 = 57.
		totalValue = ((GameManager.instance.currentEnemy.enemyExpertise + GameManager.instance.currentEnemy.enemyPower) * 9) + 12;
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
