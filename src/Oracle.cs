/*
 * Charges 300 gold for a prophecy chosen from the eventRates drop table. The result is the name of
 * the next boss or the next event, the future-foreseen potion card, or by default an offer of the
 * Oracle Sight boon. The potion and the boon are granted only when the player confirms with
 * TakePotion or LeaveWithBoon, and each of these then leaves the event.
 */
using System.Collections.Generic;
using UnityEngine;

public class Oracle : MonoBehaviour
{
    public GameObject initialArea;

    public UnityEngine.UI.Button paybtn;

    //leave with boon
    public GameObject oracleBoonArea;
    public BoonScriptableObject oracleSight;

    public GameObject campBossArea;
    public UnityEngine.UI.Text bossTxt;
    
    public GameObject eventNameArea;
    public UnityEngine.UI.Text eventTxt;
    
    public GameObject potionArea;
    public GameObject cardDisplay;
    public CardScriptableObject futureForeseen;

    //dropRates based on exploration progress.
    //Used to decide on milestones and deafult if they are complete.
    public List<DropRates> eventRates = new List<DropRates>();

    public void OnEnable()
    {
        initialArea.SetActive(true);
        oracleBoonArea.SetActive(false);
        campBossArea.SetActive(false);
        eventNameArea.SetActive(false);
        potionArea.SetActive(false);

        // The pay button is disabled below 300 gold, the amount PayGold deducts.
        if(PlayerManager.instance.playerStats.playerGold < 300)
        {
            paybtn.interactable = false;
        }
        else
        {
            paybtn.interactable = true;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void PayGold()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.playerGold -= 300;
        PlayerManager.instance.PlayerProgress.goldSpent += 300;
        initialArea.SetActive(false);
        string pickRarity = RarityGenerator.CalculateDrop(eventRates);
        if (pickRarity == "boss")
        {//boss name
            campBossArea.SetActive(true);
            // Shows the first entry of bossOrder, so the list needs at least one entry when this
            // branch is taken; the event branch reads eventOrder the same way.
            bossTxt.text = GameManager.instance.bossOrder[0].enemyName;
        }
        else if (pickRarity == "event")
        {//event name
            eventNameArea.SetActive(true);
            eventTxt.text = GameManager.instance.eventOrder[0].eventName;
        }
        else if (pickRarity == "potion")
        {//potion
            potionArea.SetActive(true);
            // Only displays the card; the card joins the potion deck in TakePotion.
            cardDisplay.GetComponent<CardBuilder>().BuildCard(true, futureForeseen);
        }
        else
        {//rare boon (Oracle Sight)
            // Any result not matched above, including an unexpected string, lands on the boon
            // page.
            oracleBoonArea.SetActive(true);
        }
    }

    public void TakePotion()
    {
        PlayerManager.instance.playerStats.potionDeck.Add(futureForeseen);
        Leave();
    }

    public void LeaveWithBoon()
    {
        BoonManager.instance.SetBoon(oracleSight);
        Leave();
    }
}
