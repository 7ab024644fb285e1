using UnityEngine;
using UnityEngine.UI;
using TMPro;

/*
 * Purpose: This is the script for the Parasite Power. Each Attach the enemy plays is counted; at three the player is cursed and the fight ends without a reward. Burn cards played by the player remove an attachment.
 * What is this used for in the prototype: Used for one enemy
 */
public class ParasitePower : MonoBehaviour, Ipower
{
	public GameObject effectBox;
	GameObject box;
	public PowerScriptableObject thisPower;
	public BoonScriptableObject curse;
	/// <summary>
	/// This counts Attach cards currently counted against the player. It goes up when the enemy
	/// plays one and down when one is removed.
	/// </summary>
	public int attaches = 0;

	//Spawns the enemy power ui
	public void SetPower(PowerScriptableObject power)
	{
		thisPower = power;
		box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
		box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
		attaches = 0;
	}

	public void UpdatePower()
	{ }

	//When the enemy plays an attach count it, and at three curse the player and end the fight without a reward
	public void EnemyPlayedCard()
	{
		if (FightManager.instance.playedCard.cardName == "Attach")
		{
			attaches++;

			// The check is for exactly 3, so after removals the count has to climb back to 3
			// before it triggers again.
			if (attaches == 3)
			{
				BoonManager.instance.SetBoon(curse);
				// Running fight coroutines are stopped before the no-reward ending starts, so the
				// two do not overlap.
				FightManager.instance.StopAllCo();
				StartCoroutine(FightManager.instance.NoReward());
			}
		}
	}

	//When the player plays a burn card remove an attachment from the player; on level 2 the enemy must also have at least 30 burn
	public void PlayeadCard()
	{
		if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.burn))
		{
			if (GameManager.instance.useLevelTwo)
			{
				// On level two the enemy must carry at least 30 burn before an attachment can be
				// removed.
				if (GameManager.instance.currentEnemy.burnAmount > 29)
				{
					foreach (Transform child in FightManager.instance.playerStatusEffectArea.transform)
					{
						// Status boxes without a card are skipped. Only the first Attach found is
						// removed on each burn card played.
						if (child.gameObject.GetComponent<EffectBox>().thisCard != null && child.gameObject.GetComponent<EffectBox>().thisCard.cardName == "Attach")
						{
							Destroy(child.gameObject);
							attaches--;
							break;
						}
					}
				}
			}
			else
			{
				foreach (Transform child in FightManager.instance.playerStatusEffectArea.transform)
				{
					if (child.gameObject.GetComponent<EffectBox>().thisCard != null && child.gameObject.GetComponent<EffectBox>().thisCard.cardName == "Attach")
					{
						Destroy(child.gameObject);
						attaches--;
						break;
					}
				}
			}

		}
		
	}
}
