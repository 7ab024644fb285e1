/*
 * Sells a mercenary boon that lasts a set number of fights. Hire opens the price page and labels
 * six offers, from one fight to life, with prices scaled by the current hex; it disables the
 * offers the player cannot afford. Each purchase method charges gold, applies the boon, sets the
 * fight count on the boon's spawned object and marks this event as not repeatable. Leaving without
 * buying marks the event repeatable.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player can hire a merceneary for a number of battles for a discounted price. 
/// </summary>
public class Mercenary : MonoBehaviour {
    //pages
    public GameObject initialArea;
    public GameObject hireArea;

    public EventScriptableObject thisEvent;
    public Button oneBattle;
    public Text oneBattleText;
    public Button twoBattle;
    public Text twoBattleText;
    public Button threeBattle;
    public Text threeBattleText;
    public Button fiveBattle;
    public Text fiveBattleText;
    public Button tenBattle;
    public Text tenBattleText;
    public Button forLife;
    public Text forLifeText;
    public int price;
    public BoonScriptableObject boon;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        hireArea.SetActive(false);
        hireArea.AddComponent<CanvasGroup>();
    }


    public void Hire()
    {
        EventManager.instance.SwitchPages(initialArea, hireArea);
        // Every price is 200 gold per fight times one more than the hex level: on a level 2 hex
        // the multiplier is 3, so one fight costs 600, five cost 3000 and the life offer costs
        // 12000.
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        oneBattleText.text = "1 fight (" + (hexLevel * 200).ToString() +" gold)";
        twoBattleText.text = "2 fights (" + (hexLevel * 400).ToString() + " gold)";
        threeBattleText.text = "3 fights (" + (hexLevel * 600).ToString() + " gold)";
        fiveBattleText.text = "5 fights (" + (hexLevel * 1000).ToString() + " gold)";
        tenBattleText.text = "10 fights (" + (hexLevel * 2000).ToString() + " gold)";
        forLifeText.text = "For life (" + (hexLevel * 4000).ToString() + " gold)";

        // Buttons are only switched off here, each one when gold is below its own price; an offer
        // costing exactly the player's gold stays available.
        if(PlayerManager.instance.playerStats.playerGold < (hexLevel * 200))
        {
            oneBattle.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < (hexLevel * 400))
        {
            twoBattle.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < (hexLevel * 600))
        {
            threeBattle.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < (hexLevel * 1000))
        {
            fiveBattle.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < (hexLevel * 2000))
        {
            tenBattle.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < (hexLevel * 4000))
        {
            forLife.interactable = false;
        }
    }

    public void Leave()
    {
        thisEvent.isRepeatable = true;
        EventManager.instance.Leave();
    }
    public void Onefight()
    {
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        // Each purchase recomputes the multiplier from the current hex, so the charge matches the
        // label as long as the hex has not changed since Hire.
        PlayerManager.instance.playerStats.playerGold -= (hexLevel * 200);
        BoonManager.instance.SetBoon(boon);
        // The lookup by name finds the object spawned by SetBoon, so it has to come after that
        // call; it sets how many fights the mercenary lasts.
        GameObject.Find("MercenaryBoon(Clone)").GetComponent<MercenaryBoon>().fights = 1;
        thisEvent.isRepeatable = false;
        EventManager.instance.Leave();
    }
    public void TwoFight()
    {
        BoonManager.instance.SetBoon(boon);
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        PlayerManager.instance.playerStats.playerGold -= (hexLevel * 400);
        thisEvent.isRepeatable = false;
        GameObject.Find("MercenaryBoon(Clone)").GetComponent<MercenaryBoon>().fights = 2;
        EventManager.instance.Leave();
    }
    public void ThreeFight()
    {
        BoonManager.instance.SetBoon(boon);
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        PlayerManager.instance.playerStats.playerGold -= (hexLevel * 600);
        GameObject.Find("MercenaryBoon(Clone)").GetComponent<MercenaryBoon>().fights = 3;
        thisEvent.isRepeatable = false;
        EventManager.instance.Leave();
    }
    public void Fivefight()
    {
        BoonManager.instance.SetBoon(boon);
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        PlayerManager.instance.playerStats.playerGold -= (hexLevel * 1000);
        GameObject.Find("MercenaryBoon(Clone)").GetComponent<MercenaryBoon>().fights = 5;
        thisEvent.isRepeatable = false;
        EventManager.instance.Leave();
    }
    public void TenFight()
    {
        BoonManager.instance.SetBoon(boon);
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        PlayerManager.instance.playerStats.playerGold -= (hexLevel * 2000);
        GameObject.Find("MercenaryBoon(Clone)").GetComponent<MercenaryBoon>().fights = 10;
        thisEvent.isRepeatable = false;
        EventManager.instance.Leave();
    }
    public void Forever()
    {
        BoonManager.instance.SetBoon(boon);
        int hexLevel = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        PlayerManager.instance.playerStats.playerGold -= (hexLevel * 4000);
        // The life offer sets 15 fights while being priced at the rate of 20.
        GameObject.Find("MercenaryBoon(Clone)").GetComponent<MercenaryBoon>().fights = 15;
        thisEvent.isRepeatable = false;
        EventManager.instance.Leave();
    }

}
