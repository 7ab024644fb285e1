using UnityEngine;
using TMPro;

/*
 * Purpose: This is the script for the Specter Knights power. Until the player plays Enchant Weapons, each attack they play is cancelled and costs the knight 1 health; the knight's armour is cleared when the player ends a card.
 * What is this used for in the prototype: Used for one enemy
 */
public class SpecterKnightPower : MonoBehaviour, Ipower
{
	public GameObject effectBox;
	GameObject box;
	[HideInInspector]
	public PowerScriptableObject thisPower;
	public bool enchantWeaponsPlayed;
	public CardScriptableObject EnchantWeapons;
	public CardScriptableObject EnchantWeaponsTwo;

	public void SetPower(PowerScriptableObject power)
	{
		enchantWeaponsPlayed = false;
		thisPower = power;
		box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
		box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
		// Adds the level-matching Enchant Weapons card to the draw and shuffles it in, so the
		// player can disable this power.
		if(GameManager.instance.useLevelTwo)
		{
			PlayerManager.instance.playerStats.playerDraw.Add(EnchantWeaponsTwo);
		}
		else
		{
			PlayerManager.instance.playerStats.playerDraw.Add(EnchantWeapons);
		}
		PlayerManager.instance.playerStats.playerDraw.Shuffle();
	}

	

	public void UpdatePower()
	{ 
	}
    public void PlayerPlayedCard()
    {
		if (FightManager.instance.playedCard.cardName == "Enchant Weapons")
		{
			enchantWeaponsPlayed = true;
		}

		// A fake card named Enchant Weapons also counts as having played it.
		if (FightManager.instance.fakeCard != null && FightManager.instance.fakeCard.cardName == "Enchant Weapons")
		{
			enchantWeaponsPlayed = true;
		}

		// Until Enchant Weapons is played, each attack is destroyed and marked as not played, and
		// the knight loses 1 health.
		if (!enchantWeaponsPlayed && FightManager.instance.playedCard.isAttack)
		{
			Destroy(FightManager.instance.cardPlayedObj);
			FightManager.instance.cardPlayedObj = null;
			FightManager.instance.cardActuallyPlayed = false;

			GameManager.instance.currentEnemy.enemyHealth--;
		}	
    }

	public void PlayerEndCard()
	{
		GameManager.instance.currentEnemy.enemyArmor = 0;
	}

}
