/*
 * Enemy power that steals gold through a money-or-life card. SetPower builds the power's EffectBox
 * and resets the tally, and AddCardtoPlayer queues the card for the player. Each CheckStolen call
 * finds the card in the discard, takes up to 100 gold and adds it to moneyStolen. Once 400 has
 * been stolen, the highwayman runs off: the fight ends with no reward, or as a lost run if the
 * player is dead. Otherwise EndOfFight gives the stolen gold back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

 public class HighwayManPower : MonoBehaviour, Ipower
{
    /// <summary>
    /// highway man power
    /// adds money or life card for player
    /// </summary>
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;
    public CardScriptableObject moneyOrLife;
    public int moneyStolen;
    private bool ranAway;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);

        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        moneyStolen = 0;
        ranAway = false;
    }
    public void UpdatePower()
    {

    }
   public void AddCardtoPlayer()
    {
        FightManager.instance.CardtoDraw(moneyOrLife);
    }
    public void CheckStolen()
    {
        // Only one copy of the card is removed per call, so at most 100 gold is taken each time.
        if (PlayerManager.instance.playerStats.playerDiscard.Contains(moneyOrLife))
        {
            PlayerManager.instance.playerStats.playerDiscard.Remove(moneyOrLife);

            if (PlayerManager.instance.playerStats.playerGold >= 100)
            {
                moneyStolen += 100;
                PlayerManager.instance.playerStats.playerGold -= 100;
            }
            else
            {
                // With less than 100 gold, all of it is taken. For example, 60 gold adds 60 to
                // moneyStolen and leaves the player with 0.
                moneyStolen += (PlayerManager.instance.playerStats.playerGold);
                PlayerManager.instance.playerStats.playerGold = 0;
            }
        }

        if (moneyStolen >= 400)
        {
            ranAway = true;
            

            // If the player is already dead, the run ends lost and the death scene shows in place of
            // the no-reward ending.
            if (PlayerManager.instance.playerStats.currentHealth <= 0)
            {
                FightManager.instance.EndRunLost();
                SceneManager.LoadScene("DiedScene", LoadSceneMode.Single);
               
            }
            else
            {
                if (GameManager.instance.useLevelTwo && PlayerManager.instance.playerStats.playerDeck.Count > 0)
                {
                    // Level two also removes one random card from the deck, when the deck
                    // has any cards.
                    int ran = Random.Range(0, PlayerManager.instance.playerStats.playerDeck.Count);

                    PlayerManager.instance.playerStats.playerDeck.Remove(PlayerManager.instance.playerStats.playerDeck[ran]);
                }
                // Coroutines on FightManager are stopped before its NoReward coroutine is started
                // on this object.
                FightManager.instance.StopAllCo();
                
                StartCoroutine(FightManager.instance.NoReward());
            }

           
           
        }
    }

    public void EndOfFight()
    {
        if (!ranAway)
        {
            // ranAway is set only when the 400 threshold is reached, so the gold comes back only
            // if the highwayman did not run.
            PlayerManager.instance.playerStats.playerGold += moneyStolen;
        }
        
    }
   
    
}
