/*
 * Offers a fight with a random enemy from a list. Two seconds after the fight starts the victory
 * page appears, and leaving from it lowers gameStatHexLost by six. Resend puts the current event
 * back into the queue near its end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LostOutpost : MonoBehaviour {
    //pages
    public GameObject initialArea;
    public GameObject victoryArea;
    //monsters
    public List<EnemyScriptableObject> enemies;
    public EnemyScriptableObject cultist;
	
    //============Events
    private void OnEnable()
    {
        initialArea.SetActive(true);
        victoryArea.SetActive(false);
    }

    public void Resend()
    {
        int eventCount = GameManager.instance.eventOrder.Count;
        // With 10 queued events the integer range gives index 6, 7 or 8; with one event or none it
        // gives index 0.
        int relocate = Random.Range(Mathf.Max(0, eventCount - 4), Mathf.Max(0, eventCount -1));
        GameManager.instance.eventOrder.Insert(relocate, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void FightCultist()
    {
        EventManager.instance.PageTurned();
        //get a random ememy and copy it
        int eIndex = Random.Range(0, enemies.Count);
        // Instantiate copies the enemy asset, so the fight works on a copy rather than on the list
        // entry.
        EnemyScriptableObject enemy = Instantiate(enemies[eIndex]);

        initialArea.SetActive(false);
        EventManager.instance.EventFight(enemy, true, false);
        StartCoroutine(CultistFight());
    }

    IEnumerator CultistFight()
    {
        yield return new WaitForSeconds(2f);
        victoryArea.SetActive(true);
    }

    public void victoryLeave()
    {
        PlayerManager.instance.playerStats.gameStatHexLost -= 6;
        if (PlayerManager.instance.playerStats.gameStatHexLost < 0)
        {
            PlayerManager.instance.playerStats.gameStatHexLost = 0;
        }
        Leave();
    }
}
