/*
 * Runs a crow encounter. Continue flips a coin between a fight page and a body page. From the
 * fight page, LeaveWithFight hands the enemy to EventManager.EventFight and destroys the event
 * object. From the body page, burying grants a random positive boon and one Lost, and searching
 * grants 300 gold.
 */
using UnityEngine;

public class MurderOfCrows : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject fightArea;
    public GameObject bodyArea;
    public GameObject buryBodyArea;
    public UnityEngine.UI.Text feel;
    public GameObject searchBodyArea;
    public EnemyScriptableObject enemy;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        fightArea.SetActive(false);
        fightArea.AddComponent<CanvasGroup>();
        bodyArea.SetActive(false);
        bodyArea.AddComponent<CanvasGroup>();
        buryBodyArea.SetActive(false);
        buryBodyArea.AddComponent<CanvasGroup>();
        searchBodyArea.SetActive(false);
        searchBodyArea.AddComponent<CanvasGroup>();
    }
    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Continue()
    {
        EventManager.instance.PageTurned();
        // Random.Range(0, 2) yields 0 or 1, so each page has an even chance.
        int event1 = Random.Range(0, 2);
        if(event1 == 0)
        {
            EventManager.instance.SwitchPages(initialArea, fightArea);
        }
        else
        {
            EventManager.instance.SwitchPages(initialArea, bodyArea);
        }
    }

    public void LeaveWithFight()
    {
        //Start fight with enemy.
        EventManager.instance.EventFight(enemy, false, false);
        // The event object is destroyed right after the fight starts, so no further page of this
        // event follows.
        Destroy(this.gameObject);
    }

    public void BuryBody()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(bodyArea, buryBodyArea);
        BoonScriptableObject boon = BoonManager.instance.GetRandomPositiveBoon();
        BoonManager.instance.SetBoon(boon);
        // The boon is chosen at random from all positive boons, unlike the rarity-specific draws
        // in Monk and Pantheon.
        feel.text = "You feel " + boon.boonName;
        //gain Lost
        PlayerManager.instance.playerStats.gameStatHexLost++;

    }

    public void SearchBody()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(bodyArea, searchBodyArea);
        //gain 300 gold
        PlayerManager.instance.playerStats.playerGold += 300;
    }
}
