/*
 * Enemy card that gives the current enemy armour now and holds back a second amount as player
 * damage. Instead of being destroyed, its object moves into the player's status effect area as an
 * EffectBox with no round counter, and EndOfFight later deals the stored damage.
 */
using UnityEngine;
using TMPro;

public class UnstablePrototype : MonoBehaviour, IplayableCard
{
	public CardScriptableObject thisCard { get; set; }

	int totalValue = 0;
	int secondaryValue = 0;

	public string GetCardDescription(bool player)
	{
		MonsterTotal();
		string t = "Gain " + totalValue + " defense;\nDeal " + secondaryValue + " at the end of fight";
		return t;
	}

	public void UseCard(bool player)
	{
		MonsterTotal();
		thisCard = FightManager.instance.playedCard;
		Damager.EnemyArmor(totalValue);
		transform.SetParent(FightManager.instance.playerStatusEffectArea);
		this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + secondaryValue.ToString() + " at the end of fight";
		this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
		this.gameObject.GetComponent<EffectBox>().UpdateEffect();
	}
	public int GetTotal()
	{
		return 0;
	}

	public int MonsterTotal()
	{
		totalValue = GameManager.instance.currentEnemy.enemyArcana * 16;
		// Arcana 2 gives 32 armour and 60 later damage, and arcana 0 still leaves 30 damage.
		secondaryValue = (GameManager.instance.currentEnemy.enemyArcana * 15) + 30;
		return totalValue;
	}

	public void EndOfFight()
	{
		// This uses the secondaryValue stored by the last MonsterTotal call, which UseCard makes
		// before the box is parked.
		Damager.PlayerDamage(secondaryValue);
	}

	public void RemoveEffect()
	{
		Destroy(this.gameObject);
	}
}
