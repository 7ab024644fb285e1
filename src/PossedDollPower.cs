/*
 * Enemy power that, each time the player plays a card, has a 3 in 10 chance to take a random card
 * from the hand. On level two the card goes to consumed cards, otherwise to the discard. The first
 * matching card object in the play area is then destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

 public class PossedDollPower : MonoBehaviour, Ipower
{
    /// <summary>
    /// possed dolls power
    /// may remove random cards from player hand
    /// </summary>
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;
   

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);

        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

    }
    
    public void UpdatePower()
    {

    }
    public void PlayerPlayedCard()
    {
        // Values run from 0 to 9, and 0, 1 and 2 hit.
        int ran = Random.Range(0, 10);

        if(ran < 3)
        {
            int to = Random.Range(0, PlayerManager.instance.playerStats.playerHand.Count);

            // An empty hand is skipped, so no card is taken from it.
            if(PlayerManager.instance.playerStats.playerHand.Count > 0)
            {
                CardScriptableObject cardToReturn = PlayerManager.instance.playerStats.playerHand[to];

                if (GameManager.instance.useLevelTwo)
                {
                    FightManager.instance.consumedcards.Add(cardToReturn);
                }
                else
                {
                    PlayerManager.instance.playerStats.playerDiscard.Add(cardToReturn);
                }

                // List.Remove drops the first equal entry. For a duplicated card asset, that is an
                // equal card to the one at index to.
                PlayerManager.instance.playerStats.playerHand.Remove(PlayerManager.instance.playerStats.playerHand[to]);

                foreach (Transform card in FightManager.instance.playArea)
                {
                    if (card.gameObject.GetComponent<CardBuilder>().thisCard == cardToReturn)
                    {
                        Destroy(card.gameObject);
                        // Stops after the first match, so a hand with duplicate cards loses only
                        // one object.
                        break;
                    }
                }
                
            }

            
           

        }
        
    }
    

}
