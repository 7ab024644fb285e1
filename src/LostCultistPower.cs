using UnityEngine;
using UnityEngine.UI;
using TMPro;

/*
 * Purpose: This is the script for the Lost Cultist power. Whenever the enemy plays Awaken the Master while it can defend, the player's hand size shrinks until a turn passes without a card played.
 * What is this used for in the prototype: Used for one enemy
 */
public class LostCultistPower : MonoBehaviour, Ipower
{
	public GameObject effectBox;
	GameObject box;

	[HideInInspector]
	public PowerScriptableObject thisPower;
	public CardScriptableObject awakenTheMaster;
	int lessened;
	[HideInInspector]
	public int initialPlayerHand;
	bool PlayerPlayedCard;

	//Spawns the enemy power ui
	public void SetPower(PowerScriptableObject power)
	{
		thisPower = power;
		box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
		box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
		box.name = effectBox.name;
		PlayerPlayedCard = false;
		lessened = 0;
		// The starting hand size is captured here so it can be restored later; hand size is
		// lowered directly on the shared player stats, so this is the only record of its value.
		initialPlayerHand = PlayerManager.instance.playerStats.handSize;
	}

	public void UpdatePower()
	{ }

	//When the enemy plays Awaken the Master, lower the player's hand size
	public void EnemyPlayedCard()
	{
		if (!GameManager.instance.useLevelTwo)
		{
			// Only Awaken the Master counts, and only while the enemy can defend. Each copy played
			// lowers hand size by one.
			if (GameManager.instance.currentEnemy.canDefend && FightManager.instance.playedCard.cardName == awakenTheMaster.cardName)
			{
				lessened++;
				PlayerManager.instance.playerStats.handSize--;
				// Hand size is clamped so it never goes below zero, even after many plays in a
				// row.
				if(PlayerManager.instance.playerStats.handSize <= 0)
				{
					PlayerManager.instance.playerStats.handSize = 0;
				}
			}
		}
	}

	public void PlayerPlayedCardTurn()
	{
		PlayerPlayedCard = true;
	}


	public void PlayerTurnEnd()
	{
		if (!GameManager.instance.useLevelTwo)
		{
			// A full turn with no card played restores the starting hand size and resets the
			// count.
			if (!PlayerPlayedCard)
			{
				lessened = 0;
				PlayerManager.instance.playerStats.handSize = initialPlayerHand;
			}
			// The flag is cleared every turn end, so each turn is judged on its own.
			PlayerPlayedCard = false;
		}
	}

	public void EndFight()
	{
		if (!GameManager.instance.useLevelTwo)
		{
			// The hand size is restored at the end of the fight so the lowered value does not
			// carry into the next one.
			PlayerManager.instance.playerStats.handSize = initialPlayerHand;
		}
	}

	public void StartOfPlayerTurn()
	{
		if(GameManager.instance.useLevelTwo)
		{
			// On level two the power instead adds 10 to the hex-lost stat at each turn start while
			// the player sits at exactly 1 health.
			if(PlayerManager.instance.playerStats.currentHealth == 1)
			{
				PlayerManager.instance.playerStats.gameStatHexLost += 10;
			}
		}
	}
}
