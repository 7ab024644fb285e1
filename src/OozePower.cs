/*
 * An enemy power that, once per enemy round, takes the first non-potion card the player plays out
 * of the discard pile and shuffles the oozed card into the draw pile in its place. The oozeUsed
 * flag blocks further swaps until StartofEnemyTurn clears it.
 */
using System.Collections.Generic;
using UnityEngine;

public class OozePower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public List<CardScriptableObject> oozeToDiscard;
    public CardScriptableObject oozed;
    public bool oozeUsed;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

    }

    public void UpdatePower()
    {

    }

    public void PlayerStartOfTurn()
    {
        // oozeToDiscard is emptied at every player turn start.
        oozeToDiscard.Clear();
    }

    public void PlayerPlayedCard()
    {
        if(oozeUsed == false)
        {
            // Cards tagged with the potion keyword are skipped and do not use up the swap.
            if (!FightManager.instance.playedCard.cardKeywords.Contains("potion"))
            {
                PlayerManager.instance.playerStats.playerDraw.Add(oozed);
            // Shuffling after the add hides where the oozed card sits in the draw pile.
            IListExtensions.Shuffle(PlayerManager.instance.playerStats.playerDraw);

                PlayerManager.instance.playerStats.playerDiscard.Remove(FightManager.instance.playedCard);
                oozeUsed = true;
                // The discard count label is refreshed because the pile just got smaller.
                FightManager.instance.discardAreaCardCount.text = PlayerManager.instance.playerStats.playerDiscard.Count.ToString();
            }
        }
    }

    public void StartofEnemyTurn()
    {
        oozeUsed = false;
    }
}
