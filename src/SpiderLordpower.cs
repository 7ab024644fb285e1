/*
 * Enemy power that shows its effect box in the EnemyPowerArea, lowers the player's hand size by
 * one for the fight and raises it again in EndOfFight. At each enemy turn end it moves the top
 * card of the player's draw pile into the fight's consumed cards. If the draw pile is empty it
 * first refills it from the discard, and at level two it also poisons the player by the rarity of
 * that refilled top card.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpiderLordpower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        // Paired with the increment in EndOfFight; if only one of them runs, handSize stays one
        // off.
        PlayerManager.instance.playerStats.handSize--;
    }

    public void UpdatePower()
    {

    }

    public void EnemyTurnEnd()
    {
        if(PlayerManager.instance.playerStats.playerDraw.Count != 0)
        {
            FightManager.instance.consumedcards.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            // Remove deletes the first equal element, which is the entry just read at index 0.
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }
        else if(PlayerManager.instance.playerStats.playerDiscard.Count != 0)
        {
            FightManager.instance.DiscardToDraw();

            if (GameManager.instance.useLevelTwo)
            {
               // Indexing at 0 expects DiscardToDraw to have put at least one card into the draw
               // pile.
               CardScriptableObject card = PlayerManager.instance.playerStats.playerDraw[0];

                // Rarity is matched by its name; a Rare card gives poison 6, and any rarity other
                // than the three listed gives 8.
                switch(card.cardRarity.ToString())
                {
                    case "Common":
                        EffectManager.instance.SetEffect("poison", false, 2);
                        break;

                    case "Uncommon":
                        EffectManager.instance.SetEffect("poison", false, 4);
                        break;

                    case "Rare":
                        EffectManager.instance.SetEffect("poison", false, 6);
                        break;

                    default:
                        EffectManager.instance.SetEffect("poison", false, 8);
                        break;
                }
            }

            FightManager.instance.consumedcards.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }
        else
        {

        }
    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.handSize++;
    }
}
