using UnityEngine;
using UnityEngine.UI;
using TMPro;

/*
 * Purpose: This is the script for the Wreathed In Flames Power. Whenever the player plays an attack apply 4 burn to them
 * What is this used for in the prototype: Used for one enemy
 */
public class WreathedInFlames : MonoBehaviour, Ipower
{
	public GameObject effectBox;
	GameObject box;
	[HideInInspector]
	public PowerScriptableObject thisPower;
	public GameEvent update;
	//Spawns the enemy power ui
	public void SetPower(PowerScriptableObject power)
	{
		thisPower = power;
		box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
		box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
		// On level two the player starts the fight with 35 burn.
		if (GameManager.instance.useLevelTwo)
		{
			EffectManager.instance.SetEffect("burn", false, 35);
		}
	}

	public void UpdatePower()
	{}

	//When the player plays an attack burn them, then clear the enemy's burn
	public void PlayerPlayedCard()
	{
		if(FightManager.instance.playedCard.isAttack)
		{
			EffectManager.instance.SetEffect("burn", false, 4);
		}
		// The enemy's burn is cleared on every player card, not only attacks, and update is raised
		// so the display follows.
		GameManager.instance.currentEnemy.burnAmount = 0;
		update.Raise();
	}
}
