/*
 * Enemy power that may steal one card from the player during the player's turn. It drops that card
 * from the hand list, destroys its object and sends a gremlin card to the draw pile instead.
 */
using System.Collections.Generic;
using UnityEngine;

public class GremlinPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;
    public CardScriptableObject sneakyGremlin;
    public CardScriptableObject sneakyGremlinTwo;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
    }

    public void UpdatePower()
    {

    }

    public void Playerturn()
    {
        int target = 0;
        // The range is 0 to 2 and only a roll of 1 steals, a one in three chance.
        int roll = Random.Range(0, 3);
        if (roll == 1)
        {
            // The index is drawn from handSize but matched against playArea children by counting;
            // if it is past the last child, nothing is taken.
            int random = Random.Range(0, PlayerManager.instance.playerStats.handSize);
            //remove a random hand card and put a gremlin card into the draw pile
            foreach (Transform card in FightManager.instance.playArea)
            {
                if (random == target) 
                {
                    PlayerManager.instance.playerStats.playerHand.Remove(card.gameObject.GetComponent<CardBuilder>().thisCard);
                    Destroy(card.gameObject);
                    // The stronger card needs both difficulty above 1.4 and level two.
                    if (PlayerManager.instance.playerStats.difficulty > 1.4f && GameManager.instance.useLevelTwo)
                    {
                        FightManager.instance.CardtoDraw(sneakyGremlinTwo);
                    }
                    else
                    {
                        FightManager.instance.CardtoDraw(sneakyGremlin);
                    }

                    break;
                }
                target++;
            }
        }
    }
}
