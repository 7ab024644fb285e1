/*
 * Chest event. Opening it draws an outcome from eventRates: nothing shows an empty panel, gold
 * adds 500 to both the player's gold and the gold-earned progress total, and any other result
 * shows the fight panel. From that panel, FightEnemy starts a fight with the set enemy and
 * destroys this event object.
 */
using System.Collections.Generic;
using UnityEngine;

public class ThePriceOfKarma : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject nothingArea;
    public GameObject goldArea;
    public GameObject fightArea;
    public EnemyScriptableObject enemy;
    public List<DropRates> eventRates = new List<DropRates>();

    private void OnEnable()
    {
        initialArea.SetActive(true);
        nothingArea.SetActive(false);
        goldArea.SetActive(false);
        fightArea.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
    public void OpenChest()
    {
        initialArea.SetActive(false);
        string eventDrop = RarityGenerator.CalculateDrop(eventRates);

        if(eventDrop == "nothing")
        {
            nothingArea.SetActive(true);
        }
        else if (eventDrop == "gold")
        {
            goldArea.SetActive(true);
            PlayerManager.instance.playerStats.playerGold = PlayerManager.instance.playerStats.playerGold + 500;
            // The progress total gets the same 500 as the spendable gold.
            PlayerManager.instance.PlayerProgress.goldEarned = PlayerManager.instance.PlayerProgress.goldEarned + 500;
        }
        else
        {
            // Showing this panel starts nothing; the fight begins only when FightEnemy is called.
            fightArea.SetActive(true);
        }
    }

    public void FightEnemy()
    {
        EventManager.instance.EventFight(enemy, false, false);
        Destroy(this.gameObject);
    }
}
