/*
 * Sells a random positive boon at three prices, 200, 400 and 800 gold, drawing from the common,
 * uncommon or rare list of the boon database. A fourth choice, Nothing, only turns the page. Start
 * enables just the price buttons that the player's current gold covers. Each purchase deducts its
 * price, adds it to goldSpent, applies the boon and names it on the result page.
 */
using UnityEngine;
using UnityEngine.UI;

public class Monk : MonoBehaviour
{
    public GameObject initialArea;
    public Button twoHundred;
    public Button fourHundred;
    public Button eightHundred;
    public GameObject nothingArea;
    public BoonScriptableObject boon;
    public GameObject twodArea;
    public Text twoText;
    public GameObject fourArea;
    public Text fourText;
    public GameObject eightArea;
    public Text eightText;

    /// <summary>
    /// Runs in Start rather than OnEnable, so the pages and button states are set once, when this
    /// component first becomes active.
    /// </summary>
    public void Start()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        nothingArea.SetActive(false);
        nothingArea.AddComponent<CanvasGroup>();
        twodArea.SetActive(false);
        twodArea.AddComponent<CanvasGroup>();
        fourArea.SetActive(false);
        fourArea.AddComponent<CanvasGroup>();
        eightArea.SetActive(false);
        eightArea.AddComponent<CanvasGroup>();
        int playerGold = PlayerManager.instance.playerStats.playerGold;

        // Thresholds step up with the price: with 350 gold only the 200 button is usable, and with
        // 800 or more all three are.
        if (playerGold < 200)
        {
            twoHundred.interactable = false;
            fourHundred.interactable = false;
            eightHundred.interactable = false;
        }else if(playerGold < 400)
        {
            twoHundred.interactable = true;
            fourHundred.interactable = false;
            eightHundred.interactable = false;
        }
        else if (playerGold < 800)
        {
            twoHundred.interactable = true;
            fourHundred.interactable = true;
            eightHundred.interactable = false;
        }
        else
        {
            twoHundred.interactable = true;
            fourHundred.interactable = true;
            eightHundred.interactable = true;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Nothing()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, nothingArea);
    }

    public void Two()
    {
        EventManager.instance.PageTurned();
        // Relies on Start having disabled this button when gold is under 200.
        PlayerManager.instance.playerStats.playerGold -= 200;
        PlayerManager.instance.PlayerProgress.goldSpent += 200;
        EventManager.instance.SwitchPages(initialArea, twodArea);
        // Integer Random.Range excludes Count, so any index of the list can be drawn and none past
        // its end.
        int boonNumber = Random.Range(0, BoonManager.instance.boonDatabase.positiveCommonBoon.Count);
        // The boon field is overwritten by each purchase and holds the last boon bought.
        boon = BoonManager.instance.boonDatabase.positiveCommonBoon[boonNumber];
        BoonManager.instance.SetBoon(boon);
        twoText.text = "You feel " + boon.boonName;
    }
    public void Four()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.playerGold -= 400;
        PlayerManager.instance.PlayerProgress.goldSpent += 400;
        EventManager.instance.SwitchPages(initialArea, fourArea);
        int boonNumber = Random.Range(0, BoonManager.instance.boonDatabase.positiveUncommonBoon.Count);
        boon = BoonManager.instance.boonDatabase.positiveUncommonBoon[boonNumber];
        BoonManager.instance.SetBoon(boon);
        fourText.text = "You feel " + boon.boonName;
    }

    public void Eight()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.playerGold -= 800;
        PlayerManager.instance.PlayerProgress.goldSpent += 800;
        EventManager.instance.SwitchPages(initialArea, eightArea);
        int boonNumber = Random.Range(0, BoonManager.instance.boonDatabase.positiveRarenBoon.Count);
        boon = BoonManager.instance.boonDatabase.positiveRarenBoon[boonNumber];
        BoonManager.instance.SetBoon(boon);
        eightText.text = "You feel " + boon.boonName;
    }
}
